/*
 * Sends one record to the database through the adapter's update command and returns the number of
 * rows the command affected. The record travels as its new column values, its key, and the values
 * each column held before editing. The single method fills all 163 positional parameters of the
 * command in a fixed order: 54 new values, the original key, then a flag-and-value pair for each
 * of the other 54 original columns. Null strings and empty nullable integers become DBNull, while
 * booleans are always sent as values. The connection is opened only when it is not already open,
 * and closed afterwards only if this call found it closed.
 */
namespace CRM.CRMDataSetTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class CRMTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// Copies every argument into UpdateCommand.Parameters by index and runs the command once.
        /// The indexes are fixed: 0–53 take the new values in signature order, 54 takes
        /// Original_ID, and 55–162 take flag-and-value pairs for the remaining Original_ arguments.
        /// The command must therefore hold at least 163 parameters in exactly this order. If the
        /// arguments or the command's parameters are reordered, values bind to the wrong columns
        /// without any error, and a shorter collection makes the indexer throw. The attributes mark
        /// this as the default Update method for design-time data tools and keep the debugger from
        /// stepping into it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(string UpdateDate, bool Print, string CustomerName, string Kana, string Honorifics, string Sex, string Birthday, string Mail, bool HopeMail, global::System.Nullable<int> Registration, global::System.Nullable<int> MailTo, string Post, string Address1, string Address2, string Tel1, string Tel2, string Fax, string Phone, string Mail1, string Mail2, string Url, string Joint1, string Joint2, string Joint3, string Joint4, string Honorifics1, string Honorifics2, string Honorifics3, string Honorifics4, bool Print1, bool Print2, bool Print3, bool Print4, string CompanyName, string CompanyKana, string CompanyPost, string CompanyAddress1, string CompanyAddress2, string CompanyBelong, string CompanyPosition, string CompanyTEL1, string CompanyTEL2, string CompanyFAX, string CompanyPhone, string CompanyMail1, string CompanyMail2, string CompanyURL, bool Mark1, bool Mark2, string Class1, string Class2, string Remarks, string Image, string CompanyCode, int Original_ID, string Original_UpdateDate, bool Original_Print, string Original_CustomerName, string Original_Kana, string Original_Honorifics, string Original_Sex, string Original_Birthday, string Original_Mail, bool Original_HopeMail, global::System.Nullable<int> Original_Registration, global::System.Nullable<int> Original_MailTo, string Original_Post, string Original_Address1, string Original_Address2, string Original_Tel1, string Original_Tel2, string Original_Fax, string Original_Phone, string Original_Mail1, string Original_Mail2, string Original_Url, string Original_Joint1, string Original_Joint2, string Original_Joint3, string Original_Joint4, string Original_Honorifics1, string Original_Honorifics2, string Original_Honorifics3, string Original_Honorifics4, bool Original_Print1, bool Original_Print2, bool Original_Print3, bool Original_Print4, string Original_CompanyName, string Original_CompanyKana, string Original_CompanyPost, string Original_CompanyAddress1, string Original_CompanyAddress2, string Original_CompanyBelong, string Original_CompanyPosition, string Original_CompanyTEL1, string Original_CompanyTEL2, string Original_CompanyFAX, string Original_CompanyPhone, string Original_CompanyMail1, string Original_CompanyMail2, string Original_CompanyURL, bool Original_Mark1, bool Original_Mark2, string Original_Class1, string Original_Class2, string Original_Remarks, string Original_Image, string Original_CompanyCode) {
            // New-value strings follow one rule all the way to index 53. A null argument is sent
            // as DBNull so the column is set to SQL NULL. An empty string is not null, so it is
            // sent unchanged and stored as an empty string, not as NULL.
            if ((UpdateDate == null)) {
                // DBNull.Value, not a C# null, is how a parameter carries SQL NULL. With many
                // providers, a parameter whose Value is null counts as not supplied rather than as
                // NULL.
                this.Adapter.UpdateCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                // The string is boxed as it is, with no trimming or length check here. A value too
                // long for its column can only be rejected by the database when the command runs.
                this.Adapter.UpdateCommand.Parameters[0].Value = ((object)(UpdateDate));
            }
            // A bool cannot be null, so Print goes straight to index 1 with no DBNull branch. The
            // same holds for HopeMail, Print1–Print4 and Mark1–Mark2, so none of those columns can
            // be set to NULL through this method.
            this.Adapter.UpdateCommand.Parameters[1].Value = ((object)(Print));
            // CustomerName, Kana, Honorifics, Sex, Birthday and Mail fill indexes 2–7, one slot
            // each. For every new value, the index equals the argument's zero-based position in
            // the signature.
            if ((CustomerName == null)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((object)(CustomerName));
            }
            if ((Kana == null)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((object)(Kana));
            }
            if ((Honorifics == null)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((object)(Honorifics));
            }
            if ((Sex == null)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((object)(Sex));
            }
            // Birthday is passed as a string, not a date, so any format checking happens outside
            // this method or in the database. A null Birthday becomes DBNull at index 6.
            if ((Birthday == null)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((object)(Birthday));
            }
            if ((Mail == null)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((object)(Mail));
            }
            // HopeMail takes index 8, between the string Mail at 7 and the nullable Registration
            // at 9. A column added to the signature must also be added to the command at the
            // matching position, or every later index shifts by one.
            this.Adapter.UpdateCommand.Parameters[8].Value = ((object)(HopeMail));
            // Nullable integers are tested with HasValue rather than compared with null.
            // Registration = 3 writes a boxed 3 to index 9, while an empty Registration writes
            // DBNull. Value is read only inside the HasValue branch, because reading Value on an
            // empty Nullable throws InvalidOperationException.
            if ((Registration.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((object)(Registration.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            // MailTo follows the same rule at index 10. For example, MailTo = 2 sends 2 and an
            // empty MailTo sends DBNull, so the column can be cleared to NULL by passing null.
            if ((MailTo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((object)(MailTo.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            // Post, Address1, Address2, Tel1, Tel2, Fax, Phone, Mail1, Mail2 and Url fill indexes
            // 11–20 in that order. Each keeps the null-to-DBNull rule.
            if ((Post == null)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((object)(Post));
            }
            if ((Address1 == null)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((object)(Address1));
            }
            if ((Address2 == null)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((object)(Address2));
            }
            if ((Tel1 == null)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((object)(Tel1));
            }
            if ((Tel2 == null)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((object)(Tel2));
            }
            if ((Fax == null)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((object)(Fax));
            }
            if ((Phone == null)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((object)(Phone));
            }
            if ((Mail1 == null)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((object)(Mail1));
            }
            if ((Mail2 == null)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((object)(Mail2));
            }
            if ((Url == null)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((object)(Url));
            }
            // Joint1–Joint4 take indexes 21–24. Honorifics1–Honorifics4 follow at 25–28, so the
            // four sets of numbered fields sit in parallel blocks of four.
            if ((Joint1 == null)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((object)(Joint1));
            }
            if ((Joint2 == null)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((object)(Joint2));
            }
            if ((Joint3 == null)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((object)(Joint3));
            }
            if ((Joint4 == null)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((object)(Joint4));
            }
            if ((Honorifics1 == null)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((object)(Honorifics1));
            }
            if ((Honorifics2 == null)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((object)(Honorifics2));
            }
            if ((Honorifics3 == null)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((object)(Honorifics3));
            }
            if ((Honorifics4 == null)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((object)(Honorifics4));
            }
            // Print1–Print4 fill indexes 29–32 directly as booleans. They come between Honorifics4
            // at 28 and CompanyName at 33, matching the signature order.
            this.Adapter.UpdateCommand.Parameters[29].Value = ((object)(Print1));
            this.Adapter.UpdateCommand.Parameters[30].Value = ((object)(Print2));
            this.Adapter.UpdateCommand.Parameters[31].Value = ((object)(Print3));
            this.Adapter.UpdateCommand.Parameters[32].Value = ((object)(Print4));
            // The company block covers indexes 33–46, from CompanyName to CompanyURL. Every one is
            // a nullable string handled with the same DBNull rule.
            if ((CompanyName == null)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((object)(CompanyName));
            }
            if ((CompanyKana == null)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((object)(CompanyKana));
            }
            if ((CompanyPost == null)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((object)(CompanyPost));
            }
            if ((CompanyAddress1 == null)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((object)(CompanyAddress1));
            }
            if ((CompanyAddress2 == null)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((object)(CompanyAddress2));
            }
            if ((CompanyBelong == null)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((object)(CompanyBelong));
            }
            if ((CompanyPosition == null)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((object)(CompanyPosition));
            }
            if ((CompanyTEL1 == null)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((object)(CompanyTEL1));
            }
            if ((CompanyTEL2 == null)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((object)(CompanyTEL2));
            }
            if ((CompanyFAX == null)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((object)(CompanyFAX));
            }
            if ((CompanyPhone == null)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((object)(CompanyPhone));
            }
            if ((CompanyMail1 == null)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((object)(CompanyMail1));
            }
            if ((CompanyMail2 == null)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((object)(CompanyMail2));
            }
            if ((CompanyURL == null)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((object)(CompanyURL));
            }
            // Mark1 and Mark2 take indexes 47 and 48 as plain booleans. They are the last bool
            // arguments among the new values.
            this.Adapter.UpdateCommand.Parameters[47].Value = ((object)(Mark1));
            this.Adapter.UpdateCommand.Parameters[48].Value = ((object)(Mark2));
            // Class1, Class2, Remarks, Image and CompanyCode fill indexes 49–53. Image is handled
            // as an ordinary string like the rest.
            if ((Class1 == null)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((object)(Class1));
            }
            if ((Class2 == null)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((object)(Class2));
            }
            if ((Remarks == null)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((object)(Remarks));
            }
            if ((Image == null)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((object)(Image));
            }
            // CompanyCode at index 53 closes the new-value block. From index 54 on, the parameters
            // describe the record as it was before editing.
            if ((CompanyCode == null)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((object)(CompanyCode));
            }
            // Original_ID is a plain int with no flag, so the key at index 54 is always sent as a
            // value and never as DBNull. It is the only original value sent without a flag slot,
            // so every pair after it starts on an odd index.
            this.Adapter.UpdateCommand.Parameters[54].Value = ((object)(Original_ID));
            // Each remaining original column uses two adjacent parameters: a flag at an odd index
            // and the value at the next even index. When the original is null, the flag is 1 and
            // the value is DBNull. Otherwise the flag is 0 and the value is the actual original.
            // For example, a null Original_UpdateDate writes 1 to 55 and DBNull to 56. Any
            // non-null one, even an empty string, writes 0 to 55 and the string to 56.
            if ((Original_UpdateDate == null)) {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((object)(1));
                // Both slots of the pair are written on every call. Because the parameter objects
                // live on the shared command and keep their values between calls, this overwrite
                // keeps a value from an earlier record out of this update.
                this.Adapter.UpdateCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((object)(0));
                // The flag is boxed from an int literal, so the flag slots always hold 0 or 1 as
                // integers. They never hold booleans.
                this.Adapter.UpdateCommand.Parameters[56].Value = ((object)(Original_UpdateDate));
            }
            // Original_Print is a non-nullable bool, so its flag at 57 is always 0 and its value
            // at 58 is always the boxed boolean. It still takes two slots, so removing the flag
            // here would shift every later index by one.
            this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[58].Value = ((object)(Original_Print));
            // Original_CustomerName through Original_Mail use pairs 59/60, 61/62, 63/64, 65/66,
            // 67/68 and 69/70. Each pair starts two indexes after the previous one.
            if ((Original_CustomerName == null)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[60].Value = ((object)(Original_CustomerName));
            }
            if ((Original_Kana == null)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[62].Value = ((object)(Original_Kana));
            }
            if ((Original_Honorifics == null)) {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[64].Value = ((object)(Original_Honorifics));
            }
            if ((Original_Sex == null)) {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[66].Value = ((object)(Original_Sex));
            }
            if ((Original_Birthday == null)) {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[68].Value = ((object)(Original_Birthday));
            }
            if ((Original_Mail == null)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[70].Value = ((object)(Original_Mail));
            }
            // Original_HopeMail follows the bool pattern: the flag at 71 is fixed at 0 and the
            // value goes to 72.
            this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[72].Value = ((object)(Original_HopeMail));
            // For nullable integer originals the HasValue branch comes first, so the branches are
            // in the opposite order from the strings, but the result is the same.
            // Original_Registration = 7 writes 0 to 73 and 7 to 74. An empty one writes 1 to 73
            // and DBNull to 74.
            if ((Original_Registration.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[74].Value = ((object)(Original_Registration.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            // Original_MailTo uses pair 75/76 with the same HasValue test. An empty value produces
            // flag 1 and DBNull.
            if ((Original_MailTo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[76].Value = ((object)(Original_MailTo.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            // Original_Post through Original_Url take pairs 77/78 up to 95/96, in the same order
            // as the new-value block at indexes 11–20.
            if ((Original_Post == null)) {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[78].Value = ((object)(Original_Post));
            }
            if ((Original_Address1 == null)) {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[80].Value = ((object)(Original_Address1));
            }
            if ((Original_Address2 == null)) {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[82].Value = ((object)(Original_Address2));
            }
            if ((Original_Tel1 == null)) {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[84].Value = ((object)(Original_Tel1));
            }
            if ((Original_Tel2 == null)) {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[86].Value = ((object)(Original_Tel2));
            }
            if ((Original_Fax == null)) {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[88].Value = ((object)(Original_Fax));
            }
            if ((Original_Phone == null)) {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[90].Value = ((object)(Original_Phone));
            }
            if ((Original_Mail1 == null)) {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[92].Value = ((object)(Original_Mail1));
            }
            if ((Original_Mail2 == null)) {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(Original_Mail2));
            }
            if ((Original_Url == null)) {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(Original_Url));
            }
            // Original_Joint1–Original_Joint4 take pairs 97/98, 99/100, 101/102 and 103/104.
            if ((Original_Joint1 == null)) {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[98].Value = ((object)(Original_Joint1));
            }
            if ((Original_Joint2 == null)) {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[100].Value = ((object)(Original_Joint2));
            }
            if ((Original_Joint3 == null)) {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(Original_Joint3));
            }
            if ((Original_Joint4 == null)) {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[104].Value = ((object)(Original_Joint4));
            }
            // Original_Honorifics1–Original_Honorifics4 take pairs 105/106 through 111/112. That
            // completes the string originals before the four print flags.
            if ((Original_Honorifics1 == null)) {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[106].Value = ((object)(Original_Honorifics1));
            }
            if ((Original_Honorifics2 == null)) {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[108].Value = ((object)(Original_Honorifics2));
            }
            if ((Original_Honorifics3 == null)) {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[110].Value = ((object)(Original_Honorifics3));
            }
            if ((Original_Honorifics4 == null)) {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[112].Value = ((object)(Original_Honorifics4));
            }
            // Original_Print1–Original_Print4 have flags fixed at 0 at indexes 113, 115, 117 and
            // 119. Their boolean values go to 114, 116, 118 and 120.
            this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[114].Value = ((object)(Original_Print1));
            this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[116].Value = ((object)(Original_Print2));
            this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[118].Value = ((object)(Original_Print3));
            this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[120].Value = ((object)(Original_Print4));
            // The company originals, from Original_CompanyName to Original_CompanyURL, take pairs
            // 121/122 through 147/148. They mirror new-value indexes 33–46.
            if ((Original_CompanyName == null)) {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[122].Value = ((object)(Original_CompanyName));
            }
            if ((Original_CompanyKana == null)) {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[124].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[124].Value = ((object)(Original_CompanyKana));
            }
            if ((Original_CompanyPost == null)) {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[126].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[126].Value = ((object)(Original_CompanyPost));
            }
            if ((Original_CompanyAddress1 == null)) {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[128].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[128].Value = ((object)(Original_CompanyAddress1));
            }
            if ((Original_CompanyAddress2 == null)) {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[130].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[130].Value = ((object)(Original_CompanyAddress2));
            }
            if ((Original_CompanyBelong == null)) {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[132].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[132].Value = ((object)(Original_CompanyBelong));
            }
            if ((Original_CompanyPosition == null)) {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[134].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[134].Value = ((object)(Original_CompanyPosition));
            }
            if ((Original_CompanyTEL1 == null)) {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[136].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[136].Value = ((object)(Original_CompanyTEL1));
            }
            if ((Original_CompanyTEL2 == null)) {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[138].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[138].Value = ((object)(Original_CompanyTEL2));
            }
            if ((Original_CompanyFAX == null)) {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[140].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[140].Value = ((object)(Original_CompanyFAX));
            }
            if ((Original_CompanyPhone == null)) {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[142].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[142].Value = ((object)(Original_CompanyPhone));
            }
            if ((Original_CompanyMail1 == null)) {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[144].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[144].Value = ((object)(Original_CompanyMail1));
            }
            if ((Original_CompanyMail2 == null)) {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[146].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[146].Value = ((object)(Original_CompanyMail2));
            }
            if ((Original_CompanyURL == null)) {
                this.Adapter.UpdateCommand.Parameters[147].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[148].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[147].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[148].Value = ((object)(Original_CompanyURL));
            }
            // Original_Mark1 and Original_Mark2 have fixed 0 flags at 149 and 151. Their boolean
            // values go to 150 and 152.
            this.Adapter.UpdateCommand.Parameters[149].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[150].Value = ((object)(Original_Mark1));
            this.Adapter.UpdateCommand.Parameters[151].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[152].Value = ((object)(Original_Mark2));
            // Original_Class1, Original_Class2, Original_Remarks and Original_Image take pairs
            // 153/154 through 159/160, each with the null-flag rule.
            if ((Original_Class1 == null)) {
                this.Adapter.UpdateCommand.Parameters[153].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[154].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[153].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[154].Value = ((object)(Original_Class1));
            }
            if ((Original_Class2 == null)) {
                this.Adapter.UpdateCommand.Parameters[155].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[156].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[155].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[156].Value = ((object)(Original_Class2));
            }
            if ((Original_Remarks == null)) {
                this.Adapter.UpdateCommand.Parameters[157].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[158].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[157].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[158].Value = ((object)(Original_Remarks));
            }
            if ((Original_Image == null)) {
                this.Adapter.UpdateCommand.Parameters[159].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[160].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[159].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[160].Value = ((object)(Original_Image));
            }
            // Original_CompanyCode fills the final pair, 161 and 162. Index 162 is therefore the
            // highest the command must provide, which means 163 parameters in all.
            if ((Original_CompanyCode == null)) {
                this.Adapter.UpdateCommand.Parameters[161].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[162].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[161].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[162].Value = ((object)(Original_CompanyCode));
            }
            // The state is recorded before the connection is touched, so the finally block can put
            // it back. A connection that was already open stays open after the call, and one that
            // was closed is closed again.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // ConnectionState is a flags enum, so the Open bit is tested with a mask rather than
            // with equality. Any state without that bit, such as Closed, leads to the Open call
            // below.
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Open runs before the try block begins. If Open throws, the finally block is
                // never entered and no Close is attempted on a connection that never opened.
                this.Adapter.UpdateCommand.Connection.Open();
            }
            // The try covers only the execution. Once the connection is open, the finally block
            // runs on success and on any exception from ExecuteNonQuery, and the exception still
            // reaches the caller.
            try {
                // ExecuteNonQuery returns the number of rows the command affected. The count is
                // returned unchecked, with no exception for any value, so a result of 0 reaches
                // the caller as 0 and the caller must decide what an unchanged row means.
                int returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                // Only an exact Closed state leads to Close. A connection found Open is left open.
                // For example, if previousConnectionState was Closed, the call opens the
                // connection above and closes it here. If it was Open, the call neither opens nor
                // closes it.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    // Close runs even when ExecuteNonQuery has thrown, so a connection opened by
                    // this call is never left open after it returns or fails.
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
        }
    }
}
