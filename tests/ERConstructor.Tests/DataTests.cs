/*
 * Checks the five base domains that a new diagram starts with, and drives DomainsEditorForm and
 * DiscriminatorEditorForm through their named controls. Controls are found by name with
 * TestData.Get and changed as a user would change them, then the assertions read the effect back
 * from the domains, the diagram or the discriminator. xUnit builds a new instance for every test,
 * so each test gets its own diagram from the field initializer.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ERConstructor.Components;
using ERConstructor.ER.Logic;
using ERConstructor.Forms;
using Xunit;

namespace ERConstructor.Tests
{
    /// <summary>
    /// The default domains and datatypes, and the dialogs that edit them
    /// </summary>
    public class DataTests
    {
        private readonly ERDiagramLogic diagram = TestData.NewDiagram();

        [Fact]
        public void NewDiagramHasABaseDomainForEachCategoryOfTheTypes()
        {
            // The base domains come in this fixed order, one for each category.
            Assert.Equal(new[] { "String", "Number", "Datetime", "Boolean", "Binary" }, diagram.DomainList.Select(d => d.Category));
            using (DomainsEditorForm form = new DomainsEditorForm(diagram.DomainList))
            {
                foreach (ERDomainLogic domain in diagram.DomainList)
                {
                    Assert.True(domain.BaseDomain);
                    // The Access datatype of each base domain must equal what the editor's own
                    // mapping gives for its logical datatype.
                    Assert.Equal(form.MapLogicalDatatype(domain.Logical.Datatype, "Access"), domain.Physical["Access"].Datatype);
                }
            }
            Assert.Equal("TEXT(50)", diagram.DomainList[0].GetFullDatatypeDefinition("Access"));
        }

        [Fact]
        public void DomainsEditorSetsDatatypeAndDefaultOfANewDomain()
        {
            using (DomainsEditorForm form = new DomainsEditorForm(diagram.DomainList))
            {
                // The form is shown so that its controls exist and can take focus.
                form.Show();
                Assert.Equal(5, TestData.Get<ListBox>(form, "lbDomains").Items.Count);
                TestData.Get<Button>(form, "btnAddDomain").PerformClick();
                // A new domain is appended after the five base domains, at index 5.
                ERDomainLogic domain = diagram.DomainList[5];

                // Choosing the parent domain by value sets the category, and the datatype chosen
                // next is mapped to Access, SMALLINT to SHORT.
                TestData.Get<ComboBox>(form, "cbParentDomain").SelectedValue = "domain-number";
                Assert.Equal("Number", domain.Category);
                TestData.Get<ComboBox>(form, "cbDatatype").SelectedValue = "SMALLINT";
                Assert.Equal("SMALLINT", domain.Logical.Datatype);
                Assert.Equal("SHORT", domain.Physical["Access"].Datatype);

                WatermarkedKryptonRichTextBox defaultValue = TestData.Get<WatermarkedKryptonRichTextBox>(form, "tbDefault");
                defaultValue.Focus();
                // Text typed into the focused default box sets a default on both the logical and
                // the Access level.
                defaultValue.Text = "7";
                Assert.True(domain.Logical.HasDefaultValue);
                Assert.Equal("7", domain.Physical["Access"].DefaultValue);
                // The box's embedded button, the only Button among its child controls, clears the
                // default on both levels.
                defaultValue.Controls.OfType<Button>().Single().PerformClick();
                Assert.False(domain.Logical.HasDefaultValue);
                Assert.False(domain.Physical["Access"].HasDefaultValue);

                // a datatype parameter typed into the focused "Пар. 1" box
                TestData.Get<Button>(form, "btnAddDomain").PerformClick();
                domain = diagram.DomainList[6];
                TestData.Get<ComboBox>(form, "cbParentDomain").SelectedValue = "domain-string";
                MaskedTextBox param1 = TestData.Get<MaskedTextBox>(form, "tbDatatypeParam1");
                param1.Focus();
                Assert.True(param1.Focused);
                // The box is emptied first so that the three key presses give 120 instead of
                // adding to earlier text.
                param1.Text = "";
                // Each digit goes through the protected OnKeyPress, one event per character.
                foreach (char key in "120")
                    TestData.Raise(param1, "OnKeyPress", new KeyPressEventArgs(key));
                Assert.Equal(120, domain.Logical.DatatypeParam1);
                // The string domain's logical type with parameter 120 reads VARCHAR(120).
                Assert.Equal("VARCHAR(120)", domain.GetFullDatatypeDefinition("Logical"));
            }
        }

        [Fact]
        public void ImportReplacesTheDomainsOfTheDiagram()
        {
            ERDomainList domains = diagram.DomainList;
            // A sixth domain is added before the import, so the count of 5 below shows that the
            // list was replaced rather than appended to.
            domains.Add(new ERDomainLogic());
            using (DomainsEditorForm form = new DomainsEditorForm(domains))
                TestData.Call(form, "btnImport_Click", null, EventArgs.Empty);

            // The import fills the same list object in place, and the imported domains point back
            // to it as their Parent.
            Assert.Same(domains, diagram.DomainList);
            Assert.Equal(5, diagram.DomainList.Count);
            Assert.Same(diagram.DomainList, diagram.DomainList[4].Parent);
        }

        [Fact]
        public void DiscriminatorEditorTakesTheCheckedKeyAsCategorizingAttribute()
        {
            EREntityLogic supertype = TestData.AddEntity(diagram, "Person", 0, 0);
            TestData.AddAttribute(supertype, "Name", false);
            ERAttributeLogic kind = TestData.AddAttribute(supertype, "Kind", true);
            ERDiscriminatorLogic discriminator = new ERDiscriminatorLogic();
            diagram.DiscriminatorList.Add(discriminator);
            discriminator.ParentEntity = supertype;

            using (DiscriminatorEditorForm form = new DiscriminatorEditorForm(discriminator))
            {
                form.Show();
                CheckedListBox keys = TestData.Get<CheckedListBox>(form, "clbAttributes");
                // Only Kind is a key, and item 0 must be Kind although Name was added first, so
                // the list offers the supertype's key attributes.
                keys.SetItemChecked(0, true);
                keys.SelectedIndex = 0;
                TestData.Get<RadioButton>(form, "rbInclusive").Checked = true;
            }

            // Read after the form is disposed: the checked key becomes the categorizing attribute
            // and names the discriminator, and the radio button sets the hierarchy.
            Assert.Equal(kind.ID, discriminator.categorizingAttributeID);
            Assert.Equal("Kind", discriminator.Logical.Name);
            Assert.Equal(ERCategoryHierarchy.Inclusive, discriminator.CategoryHierarchy);
        }
    }
}
