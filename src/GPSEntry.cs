namespace Models
{
    /// <summary>
    /// One GPS position; position and time are strings, as everywhere in this library.
    /// </summary>
    public class GPSEntry
    {
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        public string TimeStamp { get; set; }
        public GPSEntry()
        {

        }
    }
}
