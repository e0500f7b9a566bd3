using System;

namespace SCSMEntityExplorer
{
    /// <summary>
    /// Defines the structure for an SCSM Entity Type dropdown list item
    /// </summary>
    class SCSMEntityType
    {

        public String Name;
        public Guid Id;
        public String DisplayName; 

        /// <summary>
        /// Plain holder for one entity type; Id, Name and DisplayName are stored exactly as passed,
        /// with no checks.
        /// </summary>
        public SCSMEntityType(Guid guidId, String strName, String strDisplayName)
        {
            this.Id = guidId;
            this.Name = strName;
            this.DisplayName = strDisplayName;

        }

        /// <summary>
        /// The drop-down shows an entity type by Name (setting ShowEntityTypesAs 0) or by DisplayName (1).
        /// </summary>
        public override String ToString()
        {
            return Properties.Settings.Default.ShowEntityTypesAs == 1 ? this.DisplayName : this.Name;
        }

    }
}
