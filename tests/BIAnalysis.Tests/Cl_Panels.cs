/*
 * Helpers that host a panel in a plain 1000×700 form, read its private designer fields by name,
 * drive its period editor and load button, and close its form. Load depends on Member, so every
 * panel it drives needs fields named frdatPeriod and btnLoadData.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using elmeTia.Controls.PeriodEdit.Entity;
using elmeTia.Controls.PeriodEdit.View;

namespace BIAnalysis.Tests
{
    /// <summary>
    /// Opens a panel in a window as the host does and reaches its designer members.
    /// </summary>
    public static class Cl_Panels
    {
        public static T Open<T>(T vrpPanel) where T : Control
        {
            var lclForm = new Form { Size = new System.Drawing.Size(1000, 700) };
            vrpPanel.Dock = DockStyle.Fill;
            lclForm.Controls.Add(vrpPanel);
            lclForm.Show();
            // Processes pending window messages, so the panel's load and layout have run before
            // the caller uses it.
            Application.DoEvents();
            return vrpPanel;
        }

        public static T Member<T>(object vrpObject, string vrpName)
        {
            // Walks up the base types, because DeclaredOnly finds private fields only on the type
            // that declares them.
            for (Type lclType = vrpObject.GetType(); lclType != null; lclType = lclType.BaseType)
            {
                FieldInfo lclField = lclType.GetField(vrpName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (lclField != null)
                    return (T)lclField.GetValue(vrpObject);
            }
            throw new MissingMemberException(vrpObject.GetType().Name, vrpName);
        }

        /// <summary>
        /// Picks the period (or leaves it unset) and presses the load button.
        /// </summary>
        public static void Load(Control vrpPanel, DateTime? vrpFrom, DateTime? vrpTo)
        {
            var lclPeriod = Member<Cl_PeriodEdit>(vrpPanel, "frdatPeriod");
            // With no start date the period type becomes Nothing and the dates are left alone;
            // with a start date, vrpTo must have a value, or .Value throws.
            lclPeriod.PeriodType = vrpFrom.HasValue ? E_Period.Range : E_Period.Nothing;
            if (vrpFrom.HasValue)
            {
                lclPeriod.SelectedDateFrom = vrpFrom.Value;
                lclPeriod.SelectedDateTo = vrpTo.Value;
            }
            Member<Button>(vrpPanel, "btnLoadData").PerformClick();
        }

        public static void Close(Control vrpPanel)
        {
            // Closes the form that Open created around the panel.
            vrpPanel.FindForm().Close();
        }
    }
}
