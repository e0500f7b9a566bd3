/*
 * Connects to a Service Manager management group and browses it: a successful connect builds
 * myEntityTypes from every class and fills the drop-down. Choosing a class fills the objects grid
 * with one row per object and one column per property, then lists the related objects of the
 * selected row in the lower grid. Clicking an object's link opens frmObjectDetails with the object
 * and the group. The Settings tab edits Properties.Settings.Default directly. Each settings change
 * is saved at once and the drop-down is rebuilt, so the new settings take effect.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Security;
using System.Windows.Forms;
using Microsoft.EnterpriseManagement;
using Microsoft.EnterpriseManagement.Common;
using Microsoft.EnterpriseManagement.Configuration;
using Microsoft.EnterpriseManagement.Configuration.IO;

namespace SCSMEntityExplorer
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// The connected management group, handed on to the object details windows.
        /// </summary>
        public EnterpriseManagementGroup mg;

        // Every class of the group, in the order the drop-down shows them.
        private List<SCSMEntityType> myEntityTypes = new List<SCSMEntityType>();

        public frmMain()
        {

            InitializeComponent();

        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // Show the saved connection values; the password is never saved.
            txtServer.Text = Properties.Settings.Default.Server;
            // Both radio buttons sit in panelTop, so checking rbOtherUser unchecks rbCurrentUser;
            // false leaves the designer's default of current user.
            rbOtherUser.Checked = Properties.Settings.Default.User == 1;
            txtDomain.Text = Properties.Settings.Default.Domain;
            txtUsername.Text = Properties.Settings.Default.Username;
            // The grid edits the live settings object, so a change is in effect before
            // propertyGridSettings_PropertyValueChanged saves it.
            propertyGridSettings.SelectedObject = Properties.Settings.Default;
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            // Trim makes a blank or whitespace-only name count as empty, but the untrimmed text is
            // what gets connected to and saved.
            if (txtServer.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the name of a management server.");
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (rbOtherUser.Checked)
                {
                    EnterpriseManagementConnectionSettings mySettings = new EnterpriseManagementConnectionSettings(txtServer.Text);
                    mySettings.Domain = txtDomain.Text;
                    mySettings.UserName = txtUsername.Text;
                    mySettings.Password = new SecureString();
                    // SecureString takes characters one at a time, so the plain text is copied
                    // into it character by character.
                    foreach (char myChar in txtPassword.Text)
                    {
                        mySettings.Password.AppendChar(myChar);
                    }
                    mg = new EnterpriseManagementGroup(mySettings);
                }
                else
                {
                    mg = new EnterpriseManagementGroup(txtServer.Text);
                }
            }
            catch (Exception ex)
            {
                // The constructor threw before mg was assigned, so mg keeps its earlier connection
                // (or null), and neither the settings nor the drop-down change.
                MessageBox.Show("Could not connect to " + txtServer.Text + ": " + ex.Message);
                return;
            }
            finally
            {
                // Runs on the early return from catch as well, so the wait cursor never sticks.
                this.Cursor = Cursors.Default;
            }

            // Connection values are saved only after a successful connect.
            Properties.Settings.Default.Server = txtServer.Text;
            Properties.Settings.Default.User = rbOtherUser.Checked ? 1 : 0;
            Properties.Settings.Default.Domain = txtDomain.Text;
            Properties.Settings.Default.Username = txtUsername.Text;
            Properties.Settings.Default.Save();

            // Clearing first makes a reconnect replace the list instead of appending a second
            // copy.
            myEntityTypes.Clear();
            foreach (ManagementPackClass myClass in mg.EntityTypes.GetClasses())
            {
                myEntityTypes.Add(new SCSMEntityType(myClass.Id, myClass.Name, myClass.DisplayName));
            }
            PopulateEntityTypes();
        }

        /// <summary>
        /// Fills the entity type drop-down, sorted by what ShowEntityTypesAs shows, keeping the chosen entry.
        /// </summary>
        private void PopulateEntityTypes()
        {
            SCSMEntityType mySelected = comboBoxEntityTypes.SelectedItem as SCSMEntityType;
            myEntityTypes.Sort((a, b) => String.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture));
            comboBoxEntityTypes.Items.Clear();
            comboBoxEntityTypes.Items.AddRange(myEntityTypes.ToArray());
            // mySelected is null when nothing was chosen. Contains relies on SCSMEntityType's
            // equality, because the connect handler creates new instances. If no match is found,
            // the drop-down stays unselected after Items.Clear.
            if (myEntityTypes.Contains(mySelected))
            {
                comboBoxEntityTypes.SelectedItem = mySelected;
            }
        }

        private void comboBoxEntityTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clear out the previous entity type's objects and property columns; the first two
            // columns are the designer's.
            dataGridViewObjects.Rows.Clear();
            // Removing at index 2 repeatedly leaves only colObject and colObjectId. For example,
            // seven columns take five removals.
            while (dataGridViewObjects.Columns.Count > 2)
            {
                dataGridViewObjects.Columns.RemoveAt(2);
            }

            SCSMEntityType myType = comboBoxEntityTypes.SelectedItem as SCSMEntityType;
            if (myType == null)
            {
                return;
            }

            ManagementPackClass myClass = mg.EntityTypes.GetClass(myType.Id);
            // The two settings decide whether inherited and extension properties also get columns.
            // The order of myProperties fixes both the column order and the order in which values
            // are added to each row.
            IList<ManagementPackProperty> myProperties = myClass.GetProperties((BaseClassTraversalDepth)Properties.Settings.Default.PropertiesTraversalDepth, (PropertyExtensionMode)Properties.Settings.Default.PropertiesExtensionMode);
            foreach (ManagementPackProperty myMPProperty in myProperties)
            {
                // The property name serves as both the column name and its header.
                dataGridViewObjects.Columns.Add(myMPProperty.Name, myMPProperty.Name);
            }

            foreach (EnterpriseManagementObject myEMO in mg.EntityObjects.GetObjectReader<EnterpriseManagementObject>(myClass, ObjectQueryOptions.Default))
            {
                // A property whose value is null leaves its cell empty.
                List<object> myValues = new List<object> { myEMO.DisplayName, myEMO.Id.ToString() };
                foreach (ManagementPackProperty myMPProperty in myProperties)
                {
                    // Each value is added in the same order as the columns, so property k of
                    // myProperties lands in column 2 + k.
                    myValues.Add(myEMO[myMPProperty].Value);
                }
                dataGridViewObjects.Rows.Add(myValues.ToArray());
            }
            // The first row may be selected before its cells are filled, so list its related objects now.
            dataGridViewObjects_SelectionChanged(sender, e);
        }

        private void dataGridViewObjects_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 is the link column holding the object's display name.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0) // object detail requested
            {
                this.Cursor = Cursors.AppStarting;

                frmObjectDetails myEMOForm = new frmObjectDetails();
                // The object is fetched again by the Guid held in colObjectId, because display
                // names need not be unique.
                myEMOForm.emo = mg.EntityObjects.GetObject<EnterpriseManagementObject>(new Guid(dataGridViewObjects.Rows[e.RowIndex].Cells["colObjectId"].Value.ToString()), ObjectQueryOptions.Default);
                myEMOForm.mg = mg;
                // Show(this) opens an owned, non-modal window. The call returns at once, so the
                // cursor is reset straight after opening, not when the window closes.
                myEMOForm.Show(this);

                this.Cursor = Cursors.Default;
            }
        }

        private void dataGridViewObjects_SelectionChanged(object sender, EventArgs e)
        {
            // Lists the links of the selected object, one level or all levels as RelationshipTraversalDepth says.
            dataGridViewRelated.Rows.Clear();
            // CurrentRow is null for an empty grid. The Id cell can still be null while Rows.Add
            // is filling a new row, so this handler is called again once the type handler has
            // finished.
            if (dataGridViewObjects.CurrentRow == null || dataGridViewObjects.CurrentRow.Cells["colObjectId"].Value == null)
            {
                return;
            }

            Guid myId = new Guid(dataGridViewObjects.CurrentRow.Cells["colObjectId"].Value.ToString());
            // With the recursive setting, rows also include links whose source is an object
            // reached from the selected one, so the Source column can differ from the selected
            // row.
            foreach (EnterpriseManagementRelationshipObject<EnterpriseManagementObject> myObject in mg.EntityObjects.GetRelationshipObjectsWhereSource<EnterpriseManagementObject>(myId, (TraversalDepth)Properties.Settings.Default.RelationshipTraversalDepth, ObjectQueryOptions.Default))
            {
                dataGridViewRelated.Rows.Add(mg.EntityTypes.GetRelationshipClass(myObject.RelationshipId).Name, myObject.SourceObject.DisplayName, myObject.TargetObject.DisplayName);
            }
            dataGridViewRelated.AutoResizeColumns();
        }

        private void btnViewXML_Click(object sender, EventArgs e)
        {
            SCSMEntityType myType = comboBoxEntityTypes.SelectedItem as SCSMEntityType;
            if (myType == null)
            {
                return;
            }

            // Write the management pack that holds the class to the temp folder and open it in the XML editor.
            ManagementPack myMP = mg.EntityTypes.GetClass(myType.Id).GetManagementPack();
            // The returned value is the full path of the written file.
            String strFile = new ManagementPackXmlWriter(Path.GetTempPath()).WriteManagementPack(myMP);
            // Quoting the path keeps a temp folder with spaces in its name as a single argument to
            // the editor set in XMLEditor.
            Process.Start(Properties.Settings.Default.XMLEditor, "\"" + strFile + "\"");
        }

        private void propertyGridSettings_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            // Saving on every edit keeps settings changes even if no connection is ever made.
            Properties.Settings.Default.Save();
            // Re-label the drop-down at once; choosing the entry again also applies the other settings.
            PopulateEntityTypes();
        }

    }
}
