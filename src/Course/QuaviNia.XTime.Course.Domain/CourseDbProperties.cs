/*
 * Names the module's connection string and holds a settable table prefix and a schema, where null
 * means no schema.
 */
namespace QuaviNia.XTime.Course;

public static class CourseDbProperties
{
    public const string ConnectionStringName = "Course";
    
    public static string DbTablePrefix { get; set; } = "Course";

    public static string DbSchema { get; set; } = null;
}
