/*
 * Common base for service settings documents: it carries a notification address list that starts
 * empty, and requires subclasses to fill in their own defaults.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SmartLibrary.XMLDocuments
{
    public abstract class BaseServiceSettingsXML
    {
        #region Properties

        public List<string> NotificationEmailAddresses { get; set; } = new List<string>();

        #endregion Properties

        #region Overridden Methods

        public abstract void LoaderDefaultSettings();

        #endregion Overridden Methods
    }
}
