namespace C10
{
    /// <summary>A discount rate in data_Disc: ID and rate in percent.</summary>
    public class Data_Disc : Data_Table
    {
        public Data_Disc() : base("data_Disc", "ID", "Rate")
        {
        }
    }
}
