namespace C10
{
    /// <summary>A set meal in data_Tc: ID, name and price.</summary>
    public class Data_Tc : Data_Table
    {
        public Data_Tc() : base("data_Tc", "TcID", "TcName", "TcPrice")
        {
        }
    }
}
