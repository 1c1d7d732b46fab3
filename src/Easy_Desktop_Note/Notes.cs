/*
 * Holds one note as four strings; XMLParse maps nDate to the creation stamp and uses it as the key
 * to find a note.
 */
namespace Easy_Desktop_Note
{
    public class Notes
    {
        public string nTitle { get; set; }
        public string nData { get; set; }
        public string nDate { get; set; }
        public string lUpdate { get; set; }

        public Notes(string title, string data, string date, string update)
        {
            nTitle = title;
            nData = data;
            nDate = date;
            lUpdate = update;
        }
    }
}
