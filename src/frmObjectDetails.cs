/*
 * Shows one Service Manager object in a tool window with three tabs: its property values, the
 * relationships where it is the source, and those where it is the target. The caller must set emo
 * and mg before the form loads, because the Load handler fills every grid from them and does
 * nothing if emo is null. Each related object appears as a link. Clicking it fetches that object
 * through the same management group and opens another instance of this form for it, so the user
 * can walk from object to object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.EnterpriseManagement;
using Microsoft.EnterpriseManagement.Common;
using Microsoft.EnterpriseManagement.Configuration;

namespace SCSMEntityExplorer
{
    public partial class frmObjectDetails : Form
    {
        /// <summary>
        /// The object being shown. The caller sets it before Show, and PopulateGridView reads it.
        /// </summary>
        public EnterpriseManagementObject emo;
        /// <summary>
        /// The management group used for the relationship queries and to fetch linked objects. It
        /// is handed unchanged to each child form.
        /// </summary>
        public EnterpriseManagementGroup mg;


        public frmObjectDetails()
        {

            InitializeComponent();

        }

        private void frmObjectDetails_Load(object sender, EventArgs e)
        {
            PopulateGridView(); 
        }

        /// <summary>
        /// Initial population of Grid View
        /// </summary>
        public void PopulateGridView()
        {
            if (emo != null)
            {
                // Clear out any existing entries
                dataGridViewObjectDetails.Rows.Clear();

                // Set the form title to the object's display name
                this.Text = "Object Details: " + emo.DisplayName;

                // Populate the object details grid view
                String myValue;
                object myObject;
                foreach (ManagementPackProperty myMPProperty in emo.GetProperties())
                {
                    myValue = null;
                    // A property with no value gives null, which leaves the Value cell empty.
                    myObject = emo[myMPProperty].Value;
                    if (myObject != null)
                    {
                        myValue = myObject.ToString();
                    }
                    dataGridViewObjectDetails.Rows.Add(myMPProperty.Name, myValue);
                }
                dataGridViewObjectDetails.Sort(colODProperty, ListSortDirection.Ascending);

                // Populate the Related Source grid view
                dataGridViewRelatedSource.Rows.Clear();
                IList<EnterpriseManagementRelationshipObject<EnterpriseManagementObject>> mySourceObjects; 
                // OneLevel keeps only direct relationships where this object is the source, so the
                // other end of each row is TargetObject.
                mySourceObjects = mg.EntityObjects.GetRelationshipObjectsWhereSource<EnterpriseManagementObject>(emo.Id, TraversalDepth.OneLevel, ObjectQueryOptions.Default);
                foreach (EnterpriseManagementRelationshipObject<EnterpriseManagementObject> mySourceObject in mySourceObjects)
                {
                    // The cell order must match the designer's column order: relationship name,
                    // linked object name, relationship id, object id. The click handler parses the
                    // object id string back into a Guid.
                    dataGridViewRelatedSource.Rows.Add(mg.EntityTypes.GetRelationshipClass(mySourceObject.RelationshipId).Name, mySourceObject.TargetObject.DisplayName, mySourceObject.RelationshipId.ToString(), mySourceObject.TargetObject.Id.ToString());
                }
                dataGridViewRelatedSource.Sort(colRSRelationship, ListSortDirection.Ascending);

                // Populate the Related Target grid view
                dataGridViewRelatedTarget.Rows.Clear();
                IList<EnterpriseManagementRelationshipObject<EnterpriseManagementObject>> myTargetObjects;
                // Here this object is the target, so each row shows the relationship's
                // SourceObject instead.
                myTargetObjects = mg.EntityObjects.GetRelationshipObjectsWhereTarget<EnterpriseManagementObject>(emo.Id, ObjectQueryOptions.Default);
                foreach (EnterpriseManagementRelationshipObject<EnterpriseManagementObject> myTargetObject in myTargetObjects)
                {
                    dataGridViewRelatedTarget.Rows.Add(mg.EntityTypes.GetRelationshipClass(myTargetObject.RelationshipId).Name, myTargetObject.SourceObject.DisplayName, myTargetObject.RelationshipId.ToString(), myTargetObject.SourceObject.Id.ToString());           
                }
                dataGridViewRelatedTarget.Sort(colRTRelationship, ListSortDirection.Ascending);

            }

        }

        private void dataGridViewRelatedSource_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 1 is the Object link column, and clicks on other columns are ignored.
            if (e.ColumnIndex == 1) // new object detail requested
            {
                this.Cursor = Cursors.AppStarting;

                EnterpriseManagementObject myEMO;
                frmObjectDetails myEMOForm = new frmObjectDetails();
                // The object is looked up by the Object Id cell of the current row, because the
                // link itself shows only a display name.
                myEMO = mg.EntityObjects.GetObject<EnterpriseManagementObject>(new Guid(dataGridViewRelatedSource.CurrentRow.Cells["colRSObjectId"].Value.ToString()), ObjectQueryOptions.Default);
                myEMOForm.emo = myEMO;
                myEMOForm.mg = mg;
                // Showing the form with this window as owner keeps it non-modal, so several detail
                // windows can be open at once.
                myEMOForm.Show(this);

                this.Cursor = Cursors.Default;

            }

        }

        private void dataGridViewRelatedTarget_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1) // new object detail requested
            {
                this.Cursor = Cursors.AppStarting;

                EnterpriseManagementObject myEMO;
                frmObjectDetails myEMOForm = new frmObjectDetails();
                // This mirrors the source handler but reads colRTObjectId, which holds the id of
                // the source object of a relationship that targets this object.
                myEMO = mg.EntityObjects.GetObject<EnterpriseManagementObject>(new Guid(dataGridViewRelatedTarget.CurrentRow.Cells["colRTObjectId"].Value.ToString()), ObjectQueryOptions.Default);
                myEMOForm.emo = myEMO;
                myEMOForm.mg = mg;
                myEMOForm.Show(this);

                this.Cursor = Cursors.Default;

            }


        }

    }
}
