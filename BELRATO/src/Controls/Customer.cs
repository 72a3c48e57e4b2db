/*
 * A plain data record for one document item on a page: identifiers, revision, page number, status
 * texts, vendor, remark, project, image data and creation time, with no logic of its own; every
 * property is a public auto-property, so callers fill and read it freely.
 */
using System;

namespace BELRATO.Controls
{
    public class Customer
    {
        public string ID { get; set; }
        
        public string DOCUMENT_ID { get; set; }

        public string USER_ID { get; set; }

        public string REVISION { get; set; }

        public int PAGENUMBER { get; set; }

        public string TODOLIST { get; set; }

        public string IMAGE_URL { get; set; }

        public string STATUS { get; set; }
        public String STATUS_  { get; set; }
        public String _STATUS  { get; set; }
        public string VENDOR { get; set; }

        public string REMARK { get; set; }

        public string PROJECT_NO { get; set; }

        /// <summary>
        /// Twenty revision text slots, REV_19 down to REV_0, each set on its own.
        /// </summary>
        public string REV_19 { get; set; }
        public string REV_18 { get; set; }
        public string REV_17 { get; set; }
        public string REV_16 { get; set; }
        public string REV_15 { get; set; }
        public string REV_14 { get; set; }
        public string REV_13 { get; set; }
        public string REV_12 { get; set; }
        public string REV_11 { get; set; }
        public string REV_10 { get; set; }
        public string REV_9 { get; set; }
        public string REV_8 { get; set; }
        public string REV_7 { get; set; }
        public string REV_6 { get; set; }
        public string REV_5 { get; set; }
        public string REV_4 { get; set; }
        public string REV_3 { get; set; }
        public string REV_2 { get; set; }
        public string REV_1 { get; set; }
        public string REV_0 { get; set; }

        public string IMAGE_ANCHOR { get; set; }

        /// <summary>
        /// Holds raw bytes, not a path string.
        /// </summary>
        public byte[] IMAGE_PATH { get; set; }

        public string STATUS_DESC { get; set; }

        public string REPLY { get; set; }

        /// <summary>
        /// A non-nullable DateTime, so a record whose time is never set reads as DateTime.MinValue.
        /// </summary>
        public DateTime CREATE_TIME { get; set; }
    }
}
