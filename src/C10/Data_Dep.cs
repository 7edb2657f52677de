namespace C10
{
    /// <summary>A department in Data_Dep: ID and name.</summary>
    public class Data_Dep : Data_Table
    {
        public Data_Dep() : base("Data_Dep", "DepID", "DepName")
        {
        }
    }
}
