/*
 * Each test gets a DialogAnswerer and then a shown MainForm; the field initializer runs before the
 * constructor, so dialogs raised while the form is built are answered. Control reads MainForm's
 * private fields by reflection. Browse and BrowseDestination set the folder the answerer will
 * choose before clicking the button that opens the browser. Dispose answers the exit question with
 * Yes so Close can finish, then disposes the form, the answerer and the folder.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace NSFConverter.Tests
{
    /// <summary>
    /// The main window as Program starts it, driven through its controls under Xvfb
    /// </summary>
    public abstract class MainWindowTest : TestFolder
    {
        protected readonly DialogAnswerer m_Dialogs = new DialogAnswerer();
        protected readonly MainForm m_Form;

        protected MainWindowTest()
        {
            m_Form = new MainForm();
            m_Form.Show();
        }

        protected T Control<T>(string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m_Form);
        }

        protected DataGridView Grid
        {
            get { return Control<DataGridView>("userGrid"); }
        }

        protected void Browse(string mountPoint)
        {
            m_Dialogs.Folder = mountPoint;
            Control<Button>("btnBrowse").PerformClick();
            WaitForList();
        }

        protected void WaitForList()
        {
            // The loadNSF background worker fills the list; the Delete column being present and
            // the worker being idle mark a finished load.
            m_Dialogs.WaitUntil(() => Grid.Columns.Contains("Delete") && !Control<BackgroundWorker>("loadNSF").IsBusy);
        }

        protected void BrowseDestination(string folder)
        {
            // The folder is created before the browser is asked to return it.
            Directory.CreateDirectory(folder);
            m_Dialogs.Folder = folder;
            Control<Button>("btnDestBrowse").PerformClick();
        }

        protected string[] Column(string name)
        {
            return Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[name].Value as string).ToArray();
        }

        public override void Dispose()
        {
            m_Dialogs.Button = "Yes";
            if (!m_Form.IsDisposed)
                m_Form.Close();
            m_Form.Dispose();
            m_Dialogs.Dispose();
            base.Dispose();
        }
    }
}
