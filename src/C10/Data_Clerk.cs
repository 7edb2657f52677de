namespace C10
{
    /// <summary>A cashier in data_Clerk: ID, name and password.</summary>
    public class Data_Clerk : Data_Table
    {
        public Data_Clerk() : base("data_Clerk", "ClerkID", "ClerkName", "ClerkPwd")
        {
        }

        /// <summary>True when data_Clerk holds that ID with that password.</summary>
        public bool CheckLogin(int id, string password)
        {
            return Count("[ClerkID] = ? AND [ClerkPwd] = ?", id, password) > 0;
        }

        /// <summary>True while no cashier is stored.</summary>
        public bool CheckEmpty()
        {
            return Count("1 = 1") == 0;
        }
    }
}
