/*
 * Builds small ER diagrams in memory through the logic classes, for tests to check. It also gives
 * tests reflection helpers that read non-public members, call hidden methods and raise control
 * events. The Answer helper closes the dialogs a form opens, so tests run without anyone at the
 * screen. NewDiagram copies the type files before it builds a diagram. AddEntity, AddAttribute and
 * AddRelationship each add their object to its owner's list before they set any values on it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ERConstructor.ER.Logic;
using Xunit;

// the forms share one display and one settings file
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ERConstructor.Tests
{
    /// <summary>
    /// Diagrams built with the logic classes, and the few helpers that reach the forms.
    /// </summary>
    static class TestData
    {
        /// <summary>
        /// The code loads data/types beside the program; under the test host that is the host's folder
        /// </summary>
        public static void CopyDataFiles()
        {
            string source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "types");
            string target = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "data", "types");
            // CreateDirectory does nothing if the folder already exists, and Copy with true
            // overwrites, so calling this before every diagram is harmless
            Directory.CreateDirectory(target);
            foreach (string file in Directory.GetFiles(source))
                File.Copy(file, Path.Combine(target, Path.GetFileName(file)), true);
        }

        public static ERDiagramLogic NewDiagram()
        {
            // the copy has to finish before the constructor runs
            CopyDataFiles();
            return new ERDiagramLogic(true);
        }

        public static EREntityLogic AddEntity(ERDiagramLogic diagram, string name, int x, int y, params string[] keys)
        {
            EREntityLogic entity = new EREntityLogic();
            // the entity joins the diagram's list before any key is added, because AddAttribute
            // reaches the diagram through entity.ParentDiagram
            diagram.EntityList.Add(entity);
            entity.Logical.Name = name;
            entity.Physical["Access"].Name = name;
            entity.Geometry.Position = new Point(x, y);
            foreach (string key in keys)
                AddAttribute(entity, key, true);
            return entity;
        }

        public static ERAttributeLogic AddAttribute(EREntityLogic entity, string name, bool primaryKey)
        {
            ERAttributeLogic attribute = new ERAttributeLogic();
            entity.AttributeList.Add(attribute);
            attribute.Logical.Name = name;
            attribute.Physical["Access"].Name = name;
            // takes the first domain of the diagram, so the diagram must have at least one
            attribute.Domain = entity.ParentDiagram.DomainList[0];
            attribute.IsPrimaryKey = primaryKey;
            return attribute;
        }

        public static ERRelationshipLogic AddRelationship(EREntityLogic parent, EREntityLogic child)
        {
            ERRelationshipLogic relationship = new ERRelationshipLogic();
            parent.ParentDiagram.RelationshipList.Add(relationship);
            relationship.ParentEntity = parent;
            relationship.ChildEntity = child;
            // called only after both ends are set
            relationship.MigrateFKOnCreatRelationship();
            return relationship;
        }

        public static Graphics Graphics()
        {
            // a 10 by 10 bitmap gives a Graphics object without needing a window
            return System.Drawing.Graphics.FromImage(new Bitmap(10, 10));
        }

        public static T Get<T>(object owner, string name)
        {
            Type type = owner.GetType();
            // searches only the runtime type's own fields and inherited non-private ones, so a
            // private field of a base class is not found
            FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (field != null)
                return (T)field.GetValue(owner);
            // if there is no such property either, GetProperty returns null and this line throws
            // NullReferenceException
            return (T)type.GetProperty(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner, null);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            // an overloaded name makes GetMethod throw AmbiguousMatchException, and any exception
            // from the method arrives wrapped in TargetInvocationException
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(owner, args);
        }

        /// <summary>
        /// Raises a control's event as WinForms does, through its protected On... method
        /// </summary>
        public static void Raise(Control control, string onMethod, EventArgs e)
        {
            control.GetType().GetMethod(onMethod, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        public static void Click(ToolStripItem item)
        {
            // looked up on ToolStripItem so any kind of item works, and Invoke still runs a
            // subclass override
            typeof(ToolStripItem).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(item, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Runs the action and answers each dialog that it opens; the dialogs in the order they opened
        /// </summary>
        public static List<Form> Answer(Action open, Func<Form, DialogResult> answer)
        {
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            List<Form> answered = new List<Form>();
            // this is the WinForms timer, so Tick runs on the UI thread, and a modal dialog's
            // message loop keeps it ticking while open() is blocked
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    // skips forms that were already open, forms already answered, and forms not
                    // yet shown
                    if (!before.Contains(form) && !answered.Contains(form) && form.Visible)
                    {
                        answered.Add(form);
                        // setting DialogResult closes a modal dialog, which lets open() continue
                        form.DialogResult = answer(form);
                    }
                }
            };
            timer.Start();
            open();
            // if open shows no dialog, the list comes back empty
            timer.Dispose();
            return answered;
        }
    }
}
