namespace C10
{
    /// <summary>A receipt header line in data_Title: line number and text.</summary>
    public class Data_Title : Data_Table
    {
        public Data_Title() : base("data_Title", "ID", "Title")
        {
        }
    }
}
