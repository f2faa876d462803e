/*
 * Holds a start and an end date as plain strings in a class that XML serialization reads and
 * writes under the root element MARKUPLOG.
 */
namespace TELSATOR {
    #region MARKUPLOG

    [System.Serializable]
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "MARKUPLOG")]
    public class MarkupLog {
        /// <summary>
        /// Both dates are strings, so no date format is checked or parsed here; the XML text passes
        /// through unchanged.
        /// </summary>
        private string startDateField;

        private string endDateField;

        public string StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }

        public string EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
    }

    #endregion MARKUPLOG
}
