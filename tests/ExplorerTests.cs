/*
 * Exercises the explorer's main window and its object-details window as xUnit facts, with one
 * window set up at a time. Each fact gets a fresh frmMain, which the constructor shows after
 * resetting the settings that shape the grids, and which Dispose closes. Helpers find controls by
 * name, invoke private event handlers by reflection, and read grid columns or headers as strings.
 * Setting changes go through ChangeSettings, which runs the settings-changed handler so the window
 * redraws. Parallel runs are turned off for the assembly because every fact reads and writes the
 * static Settings.Default.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.EnterpriseManagement;
using Microsoft.EnterpriseManagement.Common;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SCSMEntityExplorer.Tests
{
    /// <summary>
    /// Drives the real windows against the SDK stand-in's localhost.xml, one window at a time, since
    /// they share Properties.Settings.Default. Handlers that need a mouse are called as the grids call them.
    /// </summary>
    public class ExplorerTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for each fact, so each fact gets its own window.
        /// </summary>
        private frmMain myForm = new frmMain();

        /// <summary>
        /// Resets every setting that alters the type list, columns or related rows, so a fact does
        /// not inherit what an earlier fact changed or saved.
        /// </summary>
        public ExplorerTests()
        {
            Properties.Settings.Default.User = 0;
            Properties.Settings.Default.ShowEntityTypesAs = 0;
            Properties.Settings.Default.PropertiesTraversalDepth = 1;
            Properties.Settings.Default.PropertiesExtensionMode = 0;
            Properties.Settings.Default.RelationshipTraversalDepth = 0;
            myForm.Show();
        }

        public void Dispose()
        {
            myForm.Close();
        }

        /// <summary>
        /// The true flag searches all descendants, and Single throws if no control or more than one
        /// control has the name, so a renamed control fails the test at once.
        /// </summary>
        private static T Find<T>(Control myParent, String strName) where T : Control
        {
            return (T)myParent.Controls.Find(strName, true).Single();
        }

        private static void Call(object myTarget, String strMethod, params object[] myArgs)
        {
            // If no non-public instance method has that name, GetMethod returns null and the call
            // throws NullReferenceException; an exception raised inside the handler arrives
            // wrapped in TargetInvocationException.
            myTarget.GetType().GetMethod(strMethod, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(myTarget, myArgs);
        }

        private static String[] Column(DataGridView myGrid, int iColumn)
        {
            // Convert.ToString turns a null cell value into an empty string, which is why expected
            // arrays can hold "".
            return myGrid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[iColumn].Value)).ToArray();
        }

        private static String[] Headers(DataGridView myGrid)
        {
            return myGrid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray();
        }

        /// <summary>
        /// The grid is looked up again on every access rather than cached.
        /// </summary>
        private DataGridView Objects { get { return Find<DataGridView>(myForm, "dataGridViewObjects"); } }

        private void Connect()
        {
            Find<TextBox>(myForm, "txtServer").Text = "localhost";
            Find<Button>(myForm, "btnConnect").PerformClick();
        }

        private String[] EntityTypeLabels()
        {
            ComboBox myCombo = Find<ComboBox>(myForm, "comboBoxEntityTypes");
            // GetItemText returns the text the combo displays, so these labels follow the current
            // display setting.
            return myCombo.Items.Cast<object>().Select(myCombo.GetItemText).ToArray();
        }

        private void Choose(String strName)
        {
            ComboBox myCombo = Find<ComboBox>(myForm, "comboBoxEntityTypes");
            // Single throws unless exactly one item has that Name, and the cast requires every
            // item to be an SCSMEntityType.
            myCombo.SelectedItem = myCombo.Items.Cast<SCSMEntityType>().Single(t => t.Name == strName);
        }

        // Changes settings as the Settings tab does.
        private void ChangeSettings(Action myChange)
        {
            myChange();
            // The handler is passed a null sender and null event args.
            Call(myForm, "propertyGridSettings_PropertyValueChanged", null, null);
        }

        [Fact]
        public void ConnectListsEntityTypesAsTheSettingSaysAndSavesIt()
        {
            Connect();
            // With ShowEntityTypesAs 0 the combo lists type names, and with 1 it lists display
            // names; the expected arrays fix alphabetical order in both cases.
            Assert.Equal(new[] { "Demo.Computer", "Demo.Computer.Extension", "Demo.Service", "System.ConfigItem", "System.User" }, EntityTypeLabels());

            ChangeSettings(() => Properties.Settings.Default.ShowEntityTypesAs = 1);
            Assert.Equal(new[] { "Business Service", "Computer", "Computer Extension", "Configuration Item", "User" }, EntityTypeLabels());

            // Reload drops the in-memory values and rereads the stored ones, so these asserts
            // check what was persisted and not only what was set.
            Properties.Settings.Default.Reload();
            Assert.Equal(1, Properties.Settings.Default.ShowEntityTypesAs);
            Assert.Equal("localhost", Properties.Settings.Default.Server);
        }

        [Fact]
        public void ConnectAsAnotherUserSavesDomainAndUsername()
        {
            // The other-user option and credentials are filled in before Connect so that it uses
            // them.
            Find<RadioButton>(myForm, "rbOtherUser").Checked = true;
            Find<TextBox>(myForm, "txtDomain").Text = "DEMO";
            Find<TextBox>(myForm, "txtUsername").Text = "alice";
            Find<TextBox>(myForm, "txtPassword").Text = "secret";
            Connect();
            Assert.Equal(5, EntityTypeLabels().Length);

            Properties.Settings.Default.Reload();
            Assert.Equal(1, Properties.Settings.Default.User);
            Assert.Equal("DEMO", Properties.Settings.Default.Domain);
            Assert.Equal("alice", Properties.Settings.Default.Username);
        }

        [Fact]
        public void ObjectDetailsShowPropertiesAndRelatedObjectsAndOpenThem()
        {
            EnterpriseManagementGroup mg = new EnterpriseManagementGroup("localhost");
            frmObjectDetails myDetails = new frmObjectDetails();
            // The object is loaded through a separate management group, not the main window, and
            // handed to the form through its fields before Show.
            myDetails.emo = mg.EntityObjects.GetObject<EnterpriseManagementObject>(new Guid("00000000-0000-0000-0004-000000000003"), ObjectQueryOptions.Default);
            myDetails.mg = mg;
            myDetails.Show(myForm);

            DataGridView myProperties = Find<DataGridView>(myDetails, "dataGridViewObjectDetails");
            Assert.Equal(new[] { "AssetStatus", "Location", "PrincipalName" }, Column(myProperties, 0));
            Assert.Equal(new[] { "Deployed", "Room 1", "pc01.demo.local" }, Column(myProperties, 1));
            DataGridView mySource = Find<DataGridView>(myDetails, "dataGridViewRelatedSource");
            Assert.Equal(new[] { "Demo.ComputerHostsService" }, Column(mySource, 0));
            Assert.Equal(new[] { "Mail" }, Column(mySource, 1));
            DataGridView myTarget = Find<DataGridView>(myDetails, "dataGridViewRelatedTarget");
            Assert.Equal(new[] { "Demo.UserUsesComputer" }, Column(myTarget, 0));
            Assert.Equal(new[] { "Alice" }, Column(myTarget, 1));

            // The current cell is set to the clicked cell before the handler runs, matching the
            // state a real click leaves.
            mySource.CurrentCell = mySource.Rows[0].Cells[1];
            Call(myDetails, "dataGridViewRelatedSource_CellContentClick", mySource, new DataGridViewCellEventArgs(1, 0));
            // The form the handler opens is owned by the details form, so it is found through
            // OwnedForms.
            Assert.Equal("Mail", ((frmObjectDetails)myDetails.OwnedForms.Single()).emo.DisplayName);
        }

        [Fact]
        public void ObjectsGridShowsThePropertiesTheSettingsAskFor()
        {
            Connect();
            Choose("Demo.Computer");
            Assert.Equal(new[] { "Object", "Id", "PrincipalName", "Location", "AssetStatus" }, Headers(Objects));
            // Row 0 reads Object and Id first, then the property columns.
            Assert.Equal(new[] { "PC01", "00000000-0000-0000-0004-000000000003", "pc01.demo.local", "Room 1", "Deployed" }, Objects.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)));
            // The second row's Location cell has no value and reads as an empty string.
            Assert.Equal(new[] { "Room 1", "" }, Column(Objects, 3));

            // Dropping the depth from 1 to 0 removes AssetStatus; depth 1 with extension mode 1
            // then shows AssetStatus in place of Location.
            ChangeSettings(() => Properties.Settings.Default.PropertiesTraversalDepth = 0);
            Assert.Equal(new[] { "Object", "Id", "PrincipalName", "Location" }, Headers(Objects));

            ChangeSettings(() => { Properties.Settings.Default.PropertiesTraversalDepth = 1; Properties.Settings.Default.PropertiesExtensionMode = 1; });
            Assert.Equal(new[] { "Object", "Id", "PrincipalName", "AssetStatus" }, Headers(Objects));
        }

        [Fact]
        public void ClickingAnObjectNameOpensItsDetails()
        {
            Connect();
            Choose("System.ConfigItem");
            // The row is located by name, so the test does not depend on grid order.
            int iRow = Array.IndexOf(Column(Objects, 0), "PC02");
            Call(myForm, "dataGridViewObjects_CellContentClick", Objects, new DataGridViewCellEventArgs(0, iRow));

            frmObjectDetails myDetails = (frmObjectDetails)myForm.OwnedForms.Single();
            Assert.Equal("PC02", myDetails.emo.DisplayName);
            // Assert.Same checks reference identity, so the details form must reuse the main
            // window's group.
            Assert.Same(myForm.mg, myDetails.mg);
        }

        [Fact]
        public void RelatedObjectsFollowTheTraversalDepth()
        {
            Connect();
            Choose("System.User");
            Objects.CurrentCell = Objects.Rows[Array.IndexOf(Column(Objects, 0), "Alice")].Cells[0];
            DataGridView myRelated = Find<DataGridView>(myForm, "dataGridViewRelated");
            Assert.Equal(new[] { "Demo.UserUsesComputer" }, Column(myRelated, 0));
            Assert.Equal(new[] { "PC01" }, Column(myRelated, 2));

            ChangeSettings(() => Properties.Settings.Default.RelationshipTraversalDepth = 1);
            // The row is selected again after the change so that the related grid is refilled at
            // the new depth.
            Objects.CurrentCell = Objects.Rows[Array.IndexOf(Column(Objects, 0), "Alice")].Cells[0];
            // At depth 1 a second hop is added: the first row goes from the selected user to PC01,
            // and the second goes from PC01 to Mail.
            Assert.Equal(new[] { "Alice", "PC01" }, Column(myRelated, 1));
            Assert.Equal(new[] { "PC01", "Mail" }, Column(myRelated, 2));
        }

        [Fact]
        public void ViewXmlWritesTheClassPackAndOpensItInTheEditor()
        {
            // The editor is a script that writes the path it was given next to itself.
            String strEditor = Path.Combine(Path.GetTempPath(), "scsm-xml-editor.sh");
            // The script is POSIX shell, so it must be made executable before it can be launched.
            File.WriteAllText(strEditor, "#!/bin/sh\necho \"$1\" > \"$0.out\"\n");
            Process.Start("chmod", "+x " + strEditor).WaitForExit();
            // Removing earlier output keeps the poll below from reading a previous run's result.
            File.Delete(strEditor + ".out");
            Properties.Settings.Default.XMLEditor = strEditor;

            Connect();
            Choose("Demo.Computer");
            Find<Button>(myForm, "btnViewXML").PerformClick();
            // The editor runs as a separate process, so this polls up to 100 times at 100 ms
            // (about 10 seconds). It waits for a non-empty file so that a created but still
            // unwritten file is not read.
            for (int i = 0; i < 100 && !(File.Exists(strEditor + ".out") && new FileInfo(strEditor + ".out").Length > 0); i++)
            {
                Thread.Sleep(100);
            }

            // Trim strips the newline that echo appends.
            String strFile = File.ReadAllText(strEditor + ".out").Trim();
            Assert.Equal(Path.Combine(Path.GetTempPath(), "Demo.Library.xml"), strFile);
            // The written path must be Demo.Library.xml in the temp folder, and that file must
            // contain the chosen class.
            Assert.Contains("Name=\"Demo.Computer\"", File.ReadAllText(strFile));
        }
    }
}
