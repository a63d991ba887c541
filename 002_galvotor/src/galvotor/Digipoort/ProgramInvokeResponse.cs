/*
 * Holds the outcome every invoke handler returns. XML serialization writes method, timestamp, user
 * and result as attributes and resultMessage as an element, and Show displays the outcome in a
 * message box.
 */
using System;

namespace galvotor.Digipoort
{
    public class ProgramInvokeResponse : IProgramInvokeResponse
    {
        private string methodField;

        private string resultMessageField;

        private System.DateTime timestampField;

        private string userField;

        private ProgramInvokeResultType resultField;

        /// <summary>
        /// Defaults to an error with "Unexpected error", so a handler that returns without setting
        /// fields still reports failure. user starts as null and method as empty.
        /// </summary>
        public ProgramInvokeResponse()
        {
            this.resultMessage = "Unexpected error";
            this.result = ProgramInvokeResultType.error; //Default response = unexpected error
            this.timestampField = DateTime.Now;
            this.methodField = "";
        }

        /// <summary>
        /// The timestamp is taken at construction, not when the result is later changed.
        /// </summary>
        public ProgramInvokeResponse(ProgramInvokeResultType result, string message)
        {
            this.resultMessage = message;
            this.result = result;
            this.timestampField = DateTime.Now;
            this.methodField = "";
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string method
        {
            get
            {
                return this.methodField;
            }
            set
            {
                this.methodField = value;
            }
        }

        /// <summary>
        /// Written as an unqualified element, placed first among the elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public string resultMessage
        {
            get
            {
                return this.resultMessageField;
            }
            set
            {
                this.resultMessageField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp
        {
            get
            {
                return this.timestampField;
            }
            set
            {
                this.timestampField = value;
            }
        }

        /// <summary>
        /// Carries the extra value a handler returns; in the handlers shown this is the host key,
        /// the CRC or the user name.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string user
        {
            get
            {
                return this.userField;
            }
            set
            {
                this.userField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ProgramInvokeResultType result
        {
            get
            {
                return this.resultField;
            }
            set
            {
                this.resultField = value;
            }
        }

        /// <summary>
        /// ok shows the information icon and error the error icon; any other value keeps the
        /// warning icon. The method name is used as the caption.
        /// </summary>
        public void Show()
        {
            System.Windows.Forms.MessageBoxIcon icon = System.Windows.Forms.MessageBoxIcon.Warning;

            switch (this.result)
            {
                case ProgramInvokeResultType.ok:
                    icon = System.Windows.Forms.MessageBoxIcon.Information;
                    break;
                case ProgramInvokeResultType.error:
                    icon = System.Windows.Forms.MessageBoxIcon.Error;
                    break;
                default:
                    break;
            }
            System.Windows.Forms.MessageBox.Show(resultMessage, method, System.Windows.Forms.MessageBoxButtons.OK, icon);
        }
    }
}
