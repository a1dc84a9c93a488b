namespace RssOrm
{
    /// <summary>
    /// A website; ID 0 means it is not stored.
    /// </summary>
    public class Website
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Link { get; set; }
        public string LogoLink { get; set; }
    }
}
