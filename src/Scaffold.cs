// Temporary placeholders for the types the first commit lacks, so that the whole of src/ builds
// while the gap issues land. Each issue deletes here the types it implements; the file is
// removed when the last one lands.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RemoteTranceObject
{
    public class ServiceClass : MarshalByRefObject
    {
        public delegate void CallEventHandler(ServiceClassoEventArg e);
        public event CallEventHandler OnTrance;
        [Serializable]
        public class ServiceClassoEventArg
        {
            public string CompanyCode, CompanyNeme, CompanyPost, CompanyAddress1, CompanyAddress2, CompanyTEL, CompanyFAX;
        }
    }
}
