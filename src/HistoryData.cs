/*
 * Holds one history record as a set of properties, each backed by its own private field, and
 * flattens them into an object array through GetObject. No property has any effect besides storing
 * or returning its field.
 */
using System;

namespace CRM
{
    public class HistoryData
    {
        private int _id;
        private string _name;
        private int _comid;
        private string _datetime;
        private string _free1;
        private string _free2;
        private string _free3;
        private string _free4;
        private string _free5;
        private string _free6;
        private string _title;
        private string _data;
        private string _group1;
        private string _group2;
        private string _group3;

        public int Id
        {
            get { return _id; }
            // The comparison only skips storing an equal value, so assigning the same value again
            // changes nothing.
            set { if (value != _id) _id = value; }
        }

        public string Name
        {
            get { return _name; }
            set { if (value != _name) _name = value; }
        }

        public int ComID
        {
            get { return _comid; }
            set { if (value != _comid) _comid = value; }
        }

        /// <summary>
        /// Kept as a string; nothing here parses or checks the format.
        /// </summary>
        public string DateTime
        {
            get { return _datetime; }
            set { if (value != _datetime) _datetime = value; }
        }

        public string Free1
        {
            get { return _free1; }
            set { if (value != _free1) _free1 = value; }
        }

        public string Free2
        {
            get { return _free2; }
            set { if (value != _free2) _free2 = value; }
        }

        public string Free3
        {
            get { return _free3; }
            set { if (value != _free3) _free3 = value; }
        }

        public string Free4
        {
            get { return _free4; }
            set { if (value != _free4) _free4 = value; }
        }

        public string Free5
        {
            get { return _free5; }
            set { if (value != _free5) _free5 = value; }
        }

        public string Free6
        {
            get { return _free6; }
            set { if (value != _free6) _free6 = value; }
        }

        public string Title
        {
            get { return _title; }
            set { if (value != _title) _title = value; }
        }

        public string Data
        {
            get { return _data; }
            set { if (value != _data) _data = value; }
        }

        public string Group1
        {
            get { return _group1; }
            set { if (value != _group1) _group1 = value; }
        }

        public string Group2
        {
            get { return _group2; }
            set { if (value != _group2) _group2 = value; }
        }

        public string Group3
        {
            get { return _group3; }
            set { if (value != _group3) _group3 = value; }
        }

        /// <summary>
        /// Returns 15 slots. Index 0 is left null and Id is not copied anywhere. Indexes 1 to 14
        /// hold ComID, Name, DateTime, Free1 to Free6, Title, Data and Group1 to Group3 in that
        /// order, so a ComID of 7 lands in obj[1] and Group3 in obj[14].
        /// </summary>
        public Object[] GetObject()
        {
            Object[] obj = new object[15];
            obj[1] = this.ComID;
            obj[2] = this.Name;
            obj[3] = this.DateTime;
            obj[4] = this.Free1;
            obj[5] = this.Free2;
            obj[6] = this.Free3;
            obj[7] = this.Free4;
            obj[8] = this.Free5;
            obj[9] = this.Free6;
            obj[10] = this.Title;
            obj[11] = this.Data;
            obj[12] = this.Group1;
            obj[13] = this.Group2;
            obj[14] = this.Group3;
            return obj;

        }
    }
}
