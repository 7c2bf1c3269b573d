/*
 * Holds one project's header data, customer and firm contact fields and its switchboards for XML
 * serialization. Fields marked XmlIgnore are runtime state only and are neither written nor read.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace Zallanex
{
    public class Project
    {
        [XmlIgnore]
        public string tmpdesc;
        [XmlIgnore]
        public List<string[]> desbuffer;
        [XmlIgnore]
        public int desindex;
        [XmlIgnore]
        public List<int[]> buffer;
        [XmlIgnore]
        public int index;
        [XmlIgnore]
        public string project_name_path;
        [XmlElement]
        public string project_name;
        [XmlElement]
        public string project_no;

        [XmlElement]
        public string project_date;

        [XmlElement]
        public string project_ver;

        [XmlElement]
        public string project_description;

        [XmlElement]
        public string project_localization;

        [XmlElement]
        public string project_creator;

        [XmlElement]
        public string cust_name;

        [XmlElement]
        public string cust_address;

        [XmlElement]
        public string cust_zipcode;

        [XmlElement]
        public string cust_city;

        [XmlElement]
        public string cust_person;

        [XmlElement]
        public string firm_phone1;

        [XmlElement]
        public string firm_phone2;

        [XmlElement]
        public string firm_fax;

        [XmlElement]
        public string firm_email;

        /// <summary>
        /// Each switchboard carries its own product list and cost totals.
        /// </summary>
        [XmlArray]
        public List<SwitchBoard> SwitchBoards;

        /// <summary>
        /// buffer and desbuffer start empty, with index and desindex at -1, one position before
        /// their first element. The path is empty and the switchboard list is ready for additions.
        /// </summary>
        public Project()
        {
            SwitchBoards = new List<SwitchBoard>();
            project_name_path = "";
            buffer = new List<int[]>();
            index = -1;

            desbuffer = new List<string[]>();
            desindex = -1;
        }
    }
}
