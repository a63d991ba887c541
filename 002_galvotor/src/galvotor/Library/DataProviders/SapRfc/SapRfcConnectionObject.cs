/*
 * Holds nine string settings for one connection as plain get/set properties, each backed by its
 * own private field, with no validation or conversion. The ComponentModel attributes only shape
 * how a property grid or designer shows them: grouped by Category, labeled by DisplayName, with
 * the property's own name repeated in Description.
 */
using System.ComponentModel;

namespace galvotor.Library.DataProviders.SapRfc
{
    public class SapRfcConnectionObject
    {
        /// <summary>
        /// Every backing field starts as null, so a setting that is never assigned reads back as
        /// null; nothing in this class fills in a value.
        /// </summary>
        private string nameField;
        private string ashostField;
        private string sysidField;
        private string sysnrField;
        private string clientField;
        private string langField;
        private string userField;
        private string passwdField;
        private string saprouterField;

        /// <summary>
        /// Category and DisplayName carry numeric and letter prefixes because a property grid sorts
        /// both alphabetically: "00.Destination" comes before "01.System", and within a group "A."
        /// comes before "B.". Keep the prefix when renaming so the order stays the same.
        /// </summary>
        [Description("NAME")]
        [DisplayName("A.Name of the connection")]
        [Category("00.Destination")]
        public string NAME {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        [DisplayName("A.Application server host")]
        [Category("01.System")]
        [Description("ASHOST")]
        public string ASHOST {
            get {
                return this.ashostField;
            }
            set {
                this.ashostField = value;
            }
        }

        [DisplayName("B.System ID")]
        [Category("01.System")]
        [Description("SYSID")]
        public string SYSID {
            get {
                return this.sysidField;
            }
            set {
                this.sysidField = value;
            }
        }

        [Category("01.System")]
        [DisplayName("C.System number")]
        [Description("SYSNR")]
        public string SYSNR {
            get {
                return this.sysnrField;
            }
            set {
                this.sysnrField = value;
            }
        }

        [Description("CLIENT")]
        [Category("02.Client/language")]
        [DisplayName("A.Client number (MANDT)")]
        public string CLIENT {
            get {
                return this.clientField;
            }
            set {
                this.clientField = value;
            }
        }

        /// <summary>
        /// DefaultValue("EN") does not set langField, so LANG still reads null until it is
        /// assigned; the attribute only tells a designer which value counts as unchanged for reset
        /// and bold display.
        /// </summary>
        [DisplayName("B.Language")]
        [Category("02.Client/language")]
        [DefaultValue("EN")]
        [Description("LANG")]
        public string LANG {
            get {
                return this.langField;
            }
            set {
                this.langField = value;
            }
        }

        [Category("03.Authentication")]
        [DisplayName("A.Username")]
        [Description("USER")]
        public string USER {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }

        /// <summary>
        /// PasswordPropertyText only masks the value where a grid shows it; the getter still
        /// returns the stored string unchanged.
        /// </summary>
        [PasswordPropertyText(true)]
        [DisplayName("B.Password")]
        [Category("03.Authentication")]
        [Description("PASSWD")]
        public string PASSWD {
            get {
                return this.passwdField;
            }
            set {
                this.passwdField = value;
            }
        }

        [DisplayName("A.SAP Router string")]
        [Description("SAPROUTER")]
        [Category("10.Addional")]
        public string SAPROUTER {
            get {
                return this.saprouterField;
            }
            set {
                this.saprouterField = value;
            }
        }
    }
}
