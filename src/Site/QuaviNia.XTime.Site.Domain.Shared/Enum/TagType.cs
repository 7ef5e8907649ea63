namespace QuaviNia.XTime.Site.Enum;

public enum TagType
{
    Album
}
