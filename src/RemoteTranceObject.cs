using System;

namespace RemoteTranceObject
{
    /// <summary>
    /// プロセス間通信のリモートオブジェクト。MainForm.Server() が "message" で公開し、
    /// 別のプログラム (examples/SendCompany) が Trance を呼んで会社データを渡す。
    /// </summary>
    public class ServiceClass : MarshalByRefObject
    {
        public delegate void CallEventHandler(ServiceClassoEventArg e);
        public event CallEventHandler OnTrance;

        /// <summary>
        /// 受信した会社データで OnTrance を発生させる
        /// </summary>
        public void Trance(ServiceClassoEventArg e)
        {
            OnTrance(e);
        }

        /// <summary>
        /// プログラム終了まで公開し続けるため、リースを無期限にする
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }

        /// <summary>
        /// 会社データ
        /// </summary>
        [Serializable]
        public class ServiceClassoEventArg
        {
            public string CompanyCode;
            public string CompanyNeme;
            public string CompanyPost;
            public string CompanyAddress1;
            public string CompanyAddress2;
            public string CompanyTEL;
            public string CompanyFAX;
        }
    }
}
