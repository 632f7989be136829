using System;
using System.IO;
using System.Drawing.Printing;

namespace CRM
{
	/// <summary>
	/// Builds each file and folder path under the per-user data folder, recomputing it from
	/// DataFolder on every call.
	/// </summary>
	class TextSerialize
	{
        /// <summary>
        /// Set once when the type is first used; the resource text is appended with no separator,
        /// so it must carry its own leading one. GetFullPath gives its backslashes as the system's
        /// separator under Mono (MONO_IOMAP), for what takes the path without it (Image.FromFile).
        /// </summary>
        public static string DataFolder = Path.GetFullPath(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData)
            + Properties.Resources.CRMDataFolder);
		public string SETTING
		{
			get { return DataFolder + Path.DirectorySeparatorChar + "Setting.crm"; }
		}
		public string PROFILE
		{
			get { return DataFolder + Path.DirectorySeparatorChar + "Setting.crm"; }
		}
        public string NUMLIST
        {
			get { return DataFolder + Path.DirectorySeparatorChar + "NumList.obj"; }
        }
        public string FREEITEM
        {
            get { return DataFolder + Path.DirectorySeparatorChar + "FreeItem.ini"; }
        }
        public string CRMDATA
        {
            // CRMData is appended as is, so it likewise supplies its own separator.
            get { return DataFolder + Properties.Resources.CRMData; }
        }
		public string PICTUREBOX
		{
			get { return DataFolder + Path.DirectorySeparatorChar + "Picture"; }
		}
		public string BACKUPBOX
		{
      get { return DataFolder + Path.DirectorySeparatorChar + "BACKUP"; }
    }
    public string HISTORY
    {
      get{ return DataFolder + "\\Data\\History.dat"; }
    }

	}
}
