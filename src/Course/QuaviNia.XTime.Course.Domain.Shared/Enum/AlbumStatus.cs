namespace QuaviNia.XTime.Enum.Article;

public enum AlbumStatus
{
    Enable
}
