/*
 * Holds one flag per detected prerequisite as a plain value type. A default instance has every
 * flag false, and copies are independent of each other.
 */
namespace PrinoVex.Gadgets
{
	//################################################ 
	#region 'Structures for System & RegistryDetails'
	//################################################ 

    public struct Requisite
    {
        public bool LotusNotes;
        public bool Outlook;
        public bool Redemption;
        public bool Novell;
        public bool NLSXBE;
        public bool OutlookConfigured;
        public bool AccessToFileSystem;
        public bool FrameWork35;
        public bool Office;
        public bool OfficeUpgrade;
    }
      
	#endregion
}
