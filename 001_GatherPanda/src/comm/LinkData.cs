namespace GatherPanda.comm
{
    /// <summary>A list page to fetch and the link rule to run on it, handed to a pool thread.</summary>
    public class LinkData
    {
        public LinkData(string url, string gz)
        {
            Url = url;
            Gz = gz;
        }

        public string Url { get; private set; }
        public string Gz { get; private set; }
    }
}
