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

    }
}
