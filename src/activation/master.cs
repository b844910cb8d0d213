namespace activation
{
    /// <summary>
    /// Checks the code computed from this computer against the stored one.
    /// </summary>
    class master
    {
       
        public string GetUserNo()
        {
            getHDDS user = new getHDDS();
            return user.getserial();
           
        }

        /// <summary>
        /// Returns 0 only when the computed code equals the stored code exactly, comparing
        /// case-sensitively.
        /// </summary>
        public int activated()
        {

            recorder re = new recorder(); 
            return string.Compare(GetSN(""), re.Read());
            
        }
        

      
         /// <summary>
         /// The sn argument is ignored, and the code is always recomputed from the disk.
         /// </summary>
         public string GetSN(string sn)
        {
            manager mana=new manager();
            
                return mana.URN;//mana is the one who is responsible for such sn management
          
        }
    }
}
