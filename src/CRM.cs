/*
 * Holds a customer record as a set of properties and flattens it into a 55-slot object array whose
 * slot numbers follow the EColms column list, so the enum and GetObject must change together. A
 * second, serializable class carries the user's own company contact details with the same guarded
 * property pattern but fewer fields. SenderPrintInfo keeps seven print settings in public fields
 * and persists them as a seven-line Shift_JIS text file under the current user's roaming
 * application-data folder. The constructor fixes the file path, and Load and Save must read and
 * write the lines in the same fixed order. None of the classes validate values or report changes,
 * and both file methods swallow every exception.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using AxQRMAKERADLib;

namespace CRM
{
	/// <summary>
    /// 顧客データ
    /// </summary>
    public class CustomerData
    {
        /// <summary>
        /// CRM テーブルの列番号
        /// </summary>
        public enum EColms
        {
            /// <summary>
            /// Members are numbered 0 to 54 in declaration order, so the position here is the
            /// column index: ID is 0, UpdateDate 1, CustomerName 3, CompanyName 34. GetObject
            /// writes literal indices that rely on this order, so inserting, removing or moving a
            /// member shifts every later column and must be matched there.
            /// </summary>
            ID, UpdateDate, Print, CustomerName, Kana, Honorifics, Sex, Birthday, Mail, HopeMail,
            Registration, MailTo, Post, Address1, Address2, Tel1, Tel2, Fax, Phone, Mail1, Mail2, Url,
            Joint1, Joint2, Joint3, Joint4, Honorifics1, Honorifics2, Honorifics3, Honorifics4,
            Print1, Print2, Print3, Print4, CompanyName, CompanyKana, CompanyPost, CompanyAddress1,
            CompanyAddress2, CompanyBelong, CompanyPosition, CompanyTEL1, CompanyTEL2, CompanyFAX,
            CompanyPhone, CompanyMail1, CompanyMail2, CompanyURL, Mark1, Mark2, Class1, Class2,
            /// <summary>
            /// Class1 and Class2 are the columns that GetObject fills from Group1 and Group2 (slots
            /// 50 and 51). CompanyCode comes last, at 54, even though its field and property are
            /// declared before the other company fields; the column position comes from this list,
            /// not from the field order.
            /// </summary>
            Remarks, Image, CompanyCode
        }
        #region メンバ宣言
            /// <summary>
            /// Every string field starts as an empty string rather than null and every flag starts
            /// as false, so a new record reads as blank. _id starts at -1 and keeps that value
            /// until Id is assigned.
            /// </summary>
            private int _id = -1;
            private string _name = string.Empty;
            /// <summary>
            /// The honorific defaults to 様 rather than empty, so a record whose honorific is never
            /// set still carries one; the four numbered honorific fields below start the same way.
            /// </summary>
            private string _honorifics = "様";
            /// <summary>
            /// UpdateDate and Birthday are kept as plain strings; no date format is checked
            /// anywhere in this class, so whatever text is set is exactly what GetObject passes on.
            /// </summary>
            private string _updatedate = string.Empty;
            private string _kana = string.Empty;
            private string _sex = string.Empty;
            private string _birthday = string.Empty;
            private string _mail = string.Empty;
            /// <summary>
            /// _print backs Print, which GetObject never copies, so slot 2 (EColms.Print) of the
            /// array stays null.
            /// </summary>
            private bool _print = false;
            private bool _hopemail = false;
            /// <summary>
            /// _registration and _mailto are ints starting at 0; this class neither checks nor
            /// limits their range.
            /// </summary>
            private int _registration = 0;
            private int _mailto = 0;
            private string _post = string.Empty;
            private string _address1 = string.Empty;
            private string _address2 = string.Empty;
            private string _tel1 = string.Empty;
            private string _tel2 = string.Empty;
            private string _fax = string.Empty;
            private string _phone = string.Empty;
            private string _mail1 = string.Empty;
            private string _mail2 = string.Empty;
            private string _url = string.Empty;
            private string _joint1 = string.Empty;
            private string _joint2 = string.Empty;
            private string _joint3 = string.Empty;
            private string _joint4 = string.Empty;
            private string _honorifics1 = "様";
            private string _honorifics2 = "様";
            private string _honorifics3 = "様";
            private string _honorifics4 = "様";
            private bool _print1 = false;
            private bool _print2 = false;
            private bool _print3 = false;
            private bool _print4 = false;
            private string _companyCode = string.Empty;
            private string _companyname = string.Empty;
            private string _companykana = string.Empty;
            private string _companypost = string.Empty;
            private string _companyaddress1 = string.Empty;
            private string _companyaddress2 = string.Empty;
            private string _companybelong = string.Empty;
            private string _companyposition = string.Empty;
            private string _companyTEL1 = string.Empty;
            private string _companyTEL2 = string.Empty;
            private string _companyMail1 = string.Empty;
            private string _companyMail2 = string.Empty;
            private string _companyFAX = string.Empty;
            private string _companyphone = string.Empty;
            private string _companyURL = string.Empty;
            private bool _mark1 = false;
            private bool _mark2 = false;
            /// <summary>
            /// _group1 and _group2 back Group1 and Group2, which appear in the array under the
            /// Class1 and Class2 column numbers rather than under any name containing Group.
            /// </summary>
            private string _group1 = string.Empty;
            private string _group2 = string.Empty;
            private string _remarks = string.Empty;
            private string _image = string.Empty;
            #endregion
            #region プロパティの取り扱い
        /// <summary>
        /// 内部ID
        /// </summary>
        public int Id
        {
            // Id is not copied by GetObject, so slot 0 (EColms.ID) of the array stays null and the
            // identifier can only be read from this property.
            get
            {
                return _id;
            }

            set
            {
                // The inequality test only skips rewriting a value already held; with no event or
                // dirty flag attached, the result is the same as a plain assignment. Every setter
                // in CustomerData and MyCompanyData follows this pattern.
                if (value != _id)
                {
                    _id = value;
                }
            }
        }

        /// <summary>
        /// 有効無効の印刷対象
        /// </summary>
        public bool Print
        {
            get
            {
                return _print;
            }

            set
            {
                if (value != _print)
                {
                    _print = value;
                }
            }
        }


        /// <summary>
        /// 名前
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }

            set
            {
                // For strings, != compares contents rather than references, so assigning an equal
                // string from another source is skipped. A null value differs from the empty
                // default, so it is stored, and Name then returns null.
                if (value != _name)
                {
                    _name = value;
                }
            }
        }

        /// <summary>
        /// 敬称
        /// </summary>
        public string Honorifics
        {
            get
            {
                return _honorifics;
            }

            set
            {
                // Assigning an empty string replaces the 様 default, and nothing in the class
                // restores it afterwards.
                if (value != _honorifics)
                {
                    _honorifics = value;
                }
            }
        }

        /// <summary>
        /// 更新日
        /// </summary>
        public string UpdateDate
        {
            get
            {
                return _updatedate;
            }

            set
            {
                if (value != _updatedate)
                {
                    _updatedate = value;
                }
            }
        }

        /// <summary>
        /// 名前カナ
        /// </summary>
        public string Kana
        {
            get
            {
                return _kana;
            }

            set
            {
                if (value != _kana)
                {
                    _kana = value;
                }
            }
        }

        /// <summary>
        /// 性別
        /// </summary>
        public string Sex
        {
            get
            {
                return _sex;
            }

            set
            {
                if (value != _sex)
                {
                    _sex = value;
                }
            }
        }

        /// <summary>
        /// お誕生日
        /// </summary>
        public string Birthday
        {
            get
            {
                return _birthday;
            }

            set
            {
                if (value != _birthday)
                {
                    _birthday = value;
                }
            }
        }

        /// <summary>
        /// Mailアドレス（はじめに）
        /// </summary>
        public string Mail
        {
            get
            {
                return _mail;
            }

            set
            {
                if (value != _mail)
                {
                    _mail = value;
                }
            }
        }

        /// <summary>
        /// HOPE MAIL SERVICE
        /// </summary>
        public bool HopeMail
        {
            get
            {
                return _hopemail;
            }

            set
            {
                if (value != _hopemail)
                {
                    _hopemail = value;
                }
            }
        }

        /// <summary>
        /// お客様区分
        /// </summary>
        public int Registration
        {
            // Registration is boxed as an int into slot 10 by GetObject, so a reader of that slot
            // has to unbox it as int, not parse it as text.
            get
            {
                return _registration;
            }

            set
            {
                if (value != _registration)
                {
                    _registration = value;
                }
            }
        }

        /// <summary>
        /// メール送信先
        /// </summary>
        public int MailTo
        {
            get
            {
                return _mailto;
            }

            set
            {
                if (value != _mailto)
                {
                    _mailto = value;
                }
            }
        }

        /// <summary>
        /// 郵便番号
        /// </summary>
        public string Post
        {
            get
            {
                return _post;
            }

            set
            {
                if (value != _post)
                {
                    _post = value;
                }
            }
        }

        /// <summary>
        /// 郵便住所１
        /// </summary>
        public string Address1
        {
            get
            {
                return _address1;
            }

            set
            {
                if (value != _address1)
                {
                    _address1 = value;
                }
            }
        }

        /// <summary>
        /// 郵便住所２
        /// </summary>
        public string Address2
        {
            get
            {
                return _address2;
            }

            set
            {
                if (value != _address2)
                {
                    _address2 = value;
                }
            }
        }

        /// <summary>
        /// TEL
        /// </summary>
        public string Tel1
        {
            get
            {
                return _tel1;
            }

            set
            {
                if (value != _tel1)
                {
                    _tel1 = value;
                }
            }
        }

        /// <summary>
        /// TEL２
        /// </summary>
        public string Tel2
        {
            get
            {
                return _tel2;
            }

            set
            {
                if (value != _tel2)
                {
                    _tel2 = value;
                }
            }
        }

        /// <summary>
        /// FAX
        /// </summary>
        public string Fax
        {
            get
            {
                return _fax;
            }

            set
            {
                if (value != _fax)
                {
                    _fax = value;
                }
            }
        }

        /// <summary>
        /// 携帯電話
        /// </summary>
        public string Phone
        {
            get
            {
                return _phone;
            }

            set
            {
                if (value != _phone)
                {
                    _phone = value;
                }
            }
        }

        /// <summary>
        /// Mailアドレス 
        /// </summary>
        public string Mail1
        {
            get
            {
                return _mail1;
            }

            set
            {
                if (value != _mail1)
                {
                    _mail1 = value;
                }
            }
        }

        /// <summary>
        /// 携帯電話E-Mail 
        /// </summary>
        public string Mail2
        {
            get
            {
                return _mail2;
            }

            set
            {
                if (value != _mail2)
                {
                    _mail2 = value;
                }
            }
        }

        /// <summary>
        /// ＵＲＬ
        /// </summary>
        public string Url
        {
            get
            {
                return _url;
            }

            set
            {
                if (value != _url)
                {
                    _url = value;
                }
            }
        }

        /// <summary>
        /// 結婚関係（自分名前）
        /// </summary>
        public string Joint1
        {
            get
            {
                return _joint1;
            }

            set
            {
                if (value != _joint1)
                {
                    _joint1 = value;
                }
            }
        }

        /// <summary>
        /// 結婚関係（配偶者）
        /// </summary>
        public string Joint2
        {
            get
            {
                return _joint2;
            }

            set
            {
                if (value != _joint2)
                {
                    _joint2 = value;
                }
            }
        }

        /// <summary>
        /// 結婚関係（子供）
        /// </summary>
        public string Joint3
        {
            get
            {
                return _joint3;
            }

            set
            {
                if (value != _joint3)
                {
                    _joint3 = value;
                }
            }
        }

        /// <summary>
        /// その他関係
        /// </summary>
        public string Joint4
        {
            get
            {
                return _joint4;
            }

            set
            {
                if (value != _joint4)
                {
                    _joint4 = value;
                }
            }
        }

        /// <summary>
        /// 自分敬称
        /// </summary>
        public string Honorifics1
        {
            get
            {
                return _honorifics1;
            }

            set
            {
                if (value != _honorifics1)
                {
                    _honorifics1 = value;
                }
            }
        }

        /// <summary>
        /// 配偶者敬称
        /// </summary>
        public string Honorifics2
        {
            get
            {
                return _honorifics2;
            }

            set
            {
                if (value != _honorifics2)
                {
                    _honorifics2 = value;
                }
            }
        }

        /// <summary>
        /// 子供敬称
        /// </summary>
        public string Honorifics3
        {
            get
            {
                return _honorifics3;
            }

            set
            {
                if (value != _honorifics3)
                {
                    _honorifics3 = value;
                }
            }
        }

        /// <summary>
        /// その他敬称
        /// </summary>
        public string Honorifics4
        {
            get
            {
                return _honorifics4;
            }

            set
            {
                if (value != _honorifics4)
                {
                    _honorifics4 = value;
                }
            }
        }

        /// <summary>
        /// Print1 to Print4 are boxed as bools into slots 30 to 33, following the same 1-to-4
        /// numbering as Joint1 to Joint4 and Honorifics1 to Honorifics4 in EColms.
        /// </summary>
        public bool Print1
        {
            get
            {
                return _print1;
            }

            set
            {
                if (value != _print1)
                {
                    _print1 = value;
                }
            }
        }

        public bool Print2
        {
            get
            {
                return _print2;
            }

            set
            {
                if (value != _print2)
                {
                    _print2 = value;
                }
            }
        }

        public bool Print3
        {
            get
            {
                return _print3;
            }

            set
            {
                if (value != _print3)
                {
                    _print3 = value;
                }
            }
        }

        public bool Print4
        {
            get
            {
                return _print4;
            }

            set
            {
                if (value != _print4)
                {
                    _print4 = value;
                }
            }
        }

        /// <summary>
        /// 勤務先会社コード 
        /// </summary>
        public string CompanyCode
        {
            // CompanyCode maps to the last slot, 54, even though it is declared first among the
            // company properties.
            get
            {
                return _companyCode;
            }

            set
            {
                if (value != _companyCode)
                {
                    _companyCode = value;
                }
            }
        }

        /// <summary>
        /// 勤務先会社名 
        /// </summary>
        public string CompanyName
        {
            get
            {
                return _companyname;
            }

            set
            {
                if (value != _companyname)
                {
                    _companyname = value;
                }
            }
        }

        /// <summary>
        /// 勤務先会社名カナ 
        /// </summary>
        public string CompanyKana
        {
            get
            {
                return _companykana;
            }

            set
            {
                if (value != _companykana)
                {
                    _companykana = value;
                }
            }
        }

        /// <summary>
        /// 会社郵便番号 
        /// </summary>
        public string CompanyPost
        {
            get
            {
                return _companypost;
            }

            set
            {
                if (value != _companypost)
                {
                    _companypost = value;
                }
            }
        }

        /// <summary>
        /// 会社郵便住所１ 
        /// </summary>
        public string CompanyAddress1
        {
            get
            {
                return _companyaddress1;
            }

            set
            {
                if (value != _companyaddress1)
                {
                    _companyaddress1 = value;
                }
            }
        }

        /// <summary>
        /// 会社郵便住所２ 
        /// </summary>
        public string CompanyAddress2
        {
            get
            {
                return _companyaddress2;
            }

            set
            {
                if (value != _companyaddress2)
                {
                    _companyaddress2 = value;
                }
            }
        }

        /// <summary>
        /// 勤務先所属 
        /// </summary>
        public string CompanyBelong
        {
            get
            {
                return _companybelong;
            }

            set
            {
                if (value != _companybelong)
                {
                    _companybelong = value;
                }
            }
        }

        /// <summary>
        /// 勤務先役職 
        /// </summary>
        public string CompanyPosition
        {
            get
            {
                return _companyposition;
            }

            set
            {
                if (value != _companyposition)
                {
                    _companyposition = value;
                }
            }
        }

        /// <summary>
        /// 勤務先会社ＴＥＬ 
        /// </summary>
        public string CompanyTEL1
        {
            get
            {
                return _companyTEL1;
            }

            set
            {
                if (value != _companyTEL1)
                {
                    _companyTEL1 = value;
                }
            }
        }

        /// <summary>
        /// 勤務先会社ＴＥＬ 
        /// </summary>
        public string CompanyTEL2
        {
            get
            {
                return _companyTEL2;
            }

            set
            {
                if (value != _companyTEL2)
                {
                    _companyTEL2 = value;
                }
            }
        }

        /// <summary>
        /// 勤務先会社Mailアドレス
        /// </summary>
        public string CompanyMail1
        {
            get
            {
                return _companyMail1;
            }

            set
            {
                if (value != _companyMail1)
                {
                    _companyMail1 = value;
                }
            }
        }

        /// <summary>
        /// 勤務先会社Mailアドレス
        /// </summary>
        public string CompanyMail2
        {
            get
            {
                return _companyMail2;
            }

            set
            {
                if (value != _companyMail2)
                {
                    _companyMail2 = value;
                }
            }
        }

        /// <summary>
        /// 勤務先会社ＦＡＸ 
        /// </summary>
        public string CompanyFAX
        {
            get
            {
                return _companyFAX;
            }

            set
            {
                if (value != _companyFAX)
                {
                    _companyFAX = value;
                }
            }
        }

        /// <summary>
        /// 勤務先会社携帯電話 
        /// </summary>
        public string CompanyPhone
        {
            get
            {
                return _companyphone;
            }

            set
            {
                if (value != _companyphone)
                {
                    _companyphone = value;
                }
            }
        }

        /// <summary>
        /// 勤務先会社ＵＲＬ 
        /// </summary>
        public string CompanyURL
        {
            get
            {
                return _companyURL;
            }

            set
            {
                if (value != _companyURL)
                {
                    _companyURL = value;
                }
            }
        }
        /// <summary>
        /// Mark1 and Mark2 are boxed as bools into slots 48 and 49.
        /// </summary>
        public bool Mark1
        {
            get
            {
                return _mark1;
            }

            set
            {
                if (value != _mark1)
                {
                    _mark1 = value;
                }
            }
        }

        public bool Mark2
        {
            get
            {
                return _mark2;
            }

            set
            {
                if (value != _mark2)
                {
                    _mark2 = value;
                }
            }
        }
        /// <summary>
        /// グループ
        /// </summary>
        public string Group1
        {
            // Group1 is written to slot 50, the EColms.Class1 column; Group2 goes to 51, Class2.
            get
            {
                return _group1;
            }

            set
            {
                if (value != _group1)
                {
                    _group1 = value;
                }
            }
        }

        /// <summary>
        /// グループ
        /// </summary>
        public string Group2
        {
            get
            {
                return _group2;
            }

            set
            {
                if (value != _group2)
                {
                    _group2 = value;
                }
            }
        }

        /// <summary>
        /// 備考 
        /// </summary>
        public string Remarks
        {
            get
            {
                return _remarks;
            }

            set
            {
                if (value != _remarks)
                {
                    _remarks = value;
                }
            }
        }

        /// <summary>
        /// 写真 
        /// </summary>
        public string Image
        {
            // Image holds only a string, not picture data, and GetObject copies it unchanged into
            // slot 53.
            get
            {
                return _image;
            }

            set
            {
                if (value != _image)
                {
                    _image = value;
                }
            }
        }

        #endregion
            // メンバーオブジェクト設定
            public object[] GetObject()
            {
                // The length 55 equals the number of EColms members, so every column index from 0
                // to 54 is a valid slot. Slots 0 (ID) and 2 (Print) are never assigned and remain
                // null; each of the other 53 slots receives exactly one property.
                object[] myobj = new object[55];

                // The indices are literal numbers rather than casts of EColms members, so the
                // mapping holds only while these numbers and the enum order agree; for example,
                // Name goes to 3 because CustomerName is the fourth member, at index 3.
                myobj[1] = this.UpdateDate;
                myobj[3] = this.Name;
                myobj[4] = this.Kana;
                myobj[5] = this.Honorifics;
                myobj[6] = this.Sex;
                myobj[7] = this.Birthday;
                myobj[8] = this.Mail;
                // HopeMail, Registration and MailTo are boxed as bool, int and int, so a reader
                // must unbox each of these slots to its own type rather than treat the whole array
                // as strings.
                myobj[9] = this.HopeMail;
                myobj[10] = this.Registration;
                myobj[11] = this.MailTo;
                myobj[12] = this.Post;
                myobj[13] = this.Address1;
                myobj[14] = this.Address2;
                myobj[15] = this.Tel1;
                myobj[16] = this.Tel2;
                myobj[17] = this.Fax;
                myobj[18] = this.Phone;
                myobj[19] = this.Mail1;
                myobj[20] = this.Mail2;
                myobj[21] = this.Url;
                myobj[22] = this.Joint1;
                myobj[23] = this.Joint2;
                myobj[24] = this.Joint3;
                myobj[25] = this.Joint4;
                myobj[26] = this.Honorifics1;
                myobj[27] = this.Honorifics2;
                myobj[28] = this.Honorifics3;
                myobj[29] = this.Honorifics4;
                myobj[30] = this.Print1;
                myobj[31] = this.Print2;
                myobj[32] = this.Print3;
                myobj[33] = this.Print4;
                myobj[34] = this.CompanyName;
                myobj[35] = this.CompanyKana;
                myobj[36] = this.CompanyPost;
                myobj[37] = this.CompanyAddress1;
                myobj[38] = this.CompanyAddress2;
                myobj[39] = this.CompanyBelong;
                myobj[40] = this.CompanyPosition;
                myobj[41] = this.CompanyTEL1;
                myobj[42] = this.CompanyTEL2;
                myobj[43] = this.CompanyFAX;
                myobj[44] = this.CompanyPhone;
                myobj[45] = this.CompanyMail1;
                myobj[46] = this.CompanyMail2;
                myobj[47] = this.CompanyURL;
                myobj[48] = this.Mark1;
                myobj[49] = this.Mark2;
                // Group1 and Group2 go to the slots numbered for Class1 and Class2.
                myobj[50] = this.Group1;
                myobj[51] = this.Group2;
                myobj[52] = this.Remarks;
                myobj[53] = this.Image;
                // CompanyCode is written last, at 54, matching its place at the end of EColms.
                myobj[54] = this.CompanyCode;

                // A new array is built on each call, so replacing its elements leaves this record
                // untouched; it holds the property values as they were at the moment of the call.
                return myobj;
            }
    
    }

	/// <summary>
	/// 自分の会社保存データ
	/// </summary>
	[Serializable]
	public class MyCompanyData
	{
        #region メンバ宣言
        /// <summary>
        /// All fourteen fields are strings that start empty. Because the class is marked
        /// Serializable, runtime serialization works on these private fields by name, so renaming
        /// one changes the serialized form of stored instances.
        /// </summary>
        private string _name = string.Empty;
        private string _kana = string.Empty;
        private string _company = string.Empty;
        private string _belong = string.Empty;
        private string _position = string.Empty;
        private string _post = string.Empty;
        private string _address1 = string.Empty;
        private string _address2 = string.Empty;
        /// <summary>
        /// Unlike CustomerData, there is a single Tel field and no company code, honorific or flag
        /// fields. Nothing in this file converts between the two classes.
        /// </summary>
        private string _tel = string.Empty;
        private string _fax = string.Empty;
        private string _phone = string.Empty;
        private string _mail1 = string.Empty;
        private string _mail2 = string.Empty;
        private string _url = string.Empty;
        #endregion

        #region プロパティの取り扱い
        /// <summary>
        /// 名前
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }

            set
            {
                // This setter uses the same guarded assignment as CustomerData. A null value is
                // stored as is, so Name can return null instead of the empty default.
                if (value != _name)
                {
                    _name = value;
                }
            }
        }

        /// <summary>
        /// 名前カナ
        /// </summary>
        public string Kana
        {
            get
            {
                return _kana;
            }

            set
            {
                if (value != _kana)
                {
                    _kana = value;
                }
            }
        }

        /// <summary>
        /// 会社名
        /// </summary>
        public string Company
        {
            get
            {
                return _company;
            }

            set
            {
                if (value != _company)
                {
                    _company = value;
                }
            }
        }

        /// <summary>
        /// 所属
        /// </summary>
        public string Belong
        {
            get
            {
                return _belong;
            }

            set
            {
                if (value != _belong)
                {
                    _belong = value;
                }
            }
        }

        /// <summary>
        /// 役職
        /// </summary>
        public string Position
        {
            get
            {
                return _position;
            }

            set
            {
                if (value != _position)
                {
                    _position = value;
                }
            }
        }

		/// <summary>
		/// 郵便番号
		/// </summary>
		public string Post
		{
			get
			{
				return _post;
			}

			set
			{
				if (value != _post)
				{
					_post = value;
				}
			}
		}

		/// <summary>
		/// 郵便住所１
		/// </summary>
		public string Address1
		{
			get
			{
				return _address1;
			}

			set
			{
				if (value != _address1)
				{
					_address1 = value;
				}
			}
		}

        /// <summary>
        /// 郵便住所２
        /// </summary>
        public string Address2
        {
            get
            {
                return _address2;
            }

            set
            {
                if (value != _address2)
                {
                    _address2 = value;
                }
            }
        }

        /// <summary>
        /// TEL
        /// </summary>
        public string Tel
        {
            get
            {
                return _tel;
            }

            set
            {
                if (value != _tel)
                {
                    _tel = value;
                }
            }
        }

        /// <summary>
        /// FAX
        /// </summary>
        public string Fax
        {
            get
            {
                return _fax;
            }

            set
            {
                if (value != _fax)
                {
                    _fax = value;
                }
            }
        }

        /// <summary>
        /// 携帯電話
        /// </summary>
        public string Phone
        {
            get
            {
                return _phone;
            }

            set
            {
                if (value != _phone)
                {
                    _phone = value;
                }
            }
        }

        /// <summary>
        /// Mailアドレス 
        /// </summary>
        public string Mail1
        {
            get
            {
                return _mail1;
            }

            set
            {
                if (value != _mail1)
                {
                    _mail1 = value;
                }
            }
        }

        /// <summary>
        /// 携帯電話E-Mail 
        /// </summary>
        public string Mail2
        {
            get
            {
                return _mail2;
            }

            set
            {
                if (value != _mail2)
                {
                    _mail2 = value;
                }
            }
        }

        /// <summary>
        /// ＵＲＬ
        /// </summary>
        public string Url
        {
            get
            {
                return _url;
            }

            set
            {
                if (value != _url)
                {
                    _url = value;
                }
            }
        }
        #endregion
	}

    // 宛名印刷情報
    public class SenderPrintInfo
    {
        /// <summary>
        /// These are public fields with no initialisers, so until a Load succeeds the flags are
        /// false and ZipPrintMode is 0. Load and Save handle them in declaration order, one per
        /// line, with ZipPrintMode last.
        /// </summary>
        public bool bPrint;
        public bool bTel;
        public bool bFax;
        public bool bMobile;
        public bool bE_mail;
        public bool bHan2Zen;
        /// <summary>
        /// ZipPrintMode is stored as decimal text; this class accepts any value that int.Parse can
        /// read and does not check its range.
        /// </summary>
        public int ZipPrintMode;
        /// <summary>
        /// FileName is set only by the constructor, and being private it cannot be changed from
        /// outside after construction.
        /// </summary>
        private string FileName;

        /// <summary>
        /// The path is the current user's roaming application-data folder joined with a literal
        /// backslash. Constructing the object reads nothing from disk, so Load must be called
        /// before the fields hold saved settings.
        /// </summary>
        public SenderPrintInfo()
        {
            // データファイル名
            FileName = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\SampleWorks\CRM\Sender.ini";
        }
        public void Load()
        {
            // fp stays null until the reader opens, which lets the catch tell whether there is a
            // reader to close.
            System.IO.StreamReader fp = null;
            try
            {
                // The file is read as Shift_JIS, the same encoding Save writes with. A missing
                // file or folder throws here, before any field changes, so every field keeps its
                // current value.
                fp = new System.IO.StreamReader(FileName, Encoding.GetEncoding("Shift_JIS"));
                // Lines are consumed strictly in order: bPrint, bTel, bFax, bMobile, bE_mail,
                // bHan2Zen, then ZipPrintMode. bool.Parse accepts True or False in any letter
                // case, which covers what bool.ToString writes; any other text throws.
                this.bPrint = bool.Parse(fp.ReadLine());
                // Fields are assigned one at a time, so a failure partway through keeps the values
                // already read and leaves the rest unchanged; for example, a bad fourth line
                // updates bPrint, bTel and bFax only.
                this.bTel = bool.Parse(fp.ReadLine());
                this.bFax = bool.Parse(fp.ReadLine());
                this.bMobile = bool.Parse(fp.ReadLine());
                this.bE_mail = bool.Parse(fp.ReadLine());
                this.bHan2Zen = bool.Parse(fp.ReadLine());
                // If the file has fewer than seven lines, ReadLine returns null and the parse
                // throws, which the catch below absorbs. Lines after the seventh are never read.
                this.ZipPrintMode = int.Parse(fp.ReadLine());
                fp.Close();
            }
            catch
            {
                // The catch takes every exception type, so Load never reports a failure to its
                // caller; it only closes the reader if one was opened, which releases the file
                // handle.
                if (fp != null)
                {
                    fp.Close();
                }
            }
        }
        /// <summary>
        /// Writes the same seven values in the same order Load reads them, so adding a setting
        /// needs a line at the matching position in both methods.
        /// </summary>
        public void Save()
        {
            // fp stays null until the writer opens. The writer is created with append set to
            // false, so each save replaces the whole file instead of adding lines to it.
            System.IO.StreamWriter fp = null;
            try
            {
                // The folder is the one MainForm creates at start-up; it is not created here, so
                // without it the writer throws and the catch below discards the error.
                fp = new System.IO.StreamWriter(FileName, false, Encoding.GetEncoding("Shift_JIS"));
                // bool.ToString produces True or False, which bool.Parse in Load reads back;
                // ZipPrintMode is written last as a decimal number.
                fp.WriteLine(this.bPrint.ToString());
                fp.WriteLine(this.bTel.ToString());
                fp.WriteLine(this.bFax.ToString());
                fp.WriteLine(this.bMobile.ToString());
                fp.WriteLine(this.bE_mail.ToString());
                fp.WriteLine(this.bHan2Zen.ToString());
                fp.WriteLine(this.ZipPrintMode.ToString());
                // Closing flushes the buffered text to disk. If a write throws first, the catch
                // closes the writer, and the file keeps only the lines written so far; Load then
                // applies those lines and stops at the first missing one.
                fp.Close();
            }
            catch
            {
                // As in Load, every exception is swallowed here, so Save gives its caller no sign
                // that writing failed.
                if (fp != null)
                {
                    fp.Close();
                }
            }
        }
    }
}
