/*
 * Lookup editor whose drop-down is disabled and replaced by one button that asks a presenter to
 * choose an object. Setup runs in OnLoaded, but only outside design mode. It creates the
 * presenter, an in-memory list and a binding source, then InitControl wires the events and binds
 * the list. A chosen object is added to the list if its key is new, and its key becomes the edit
 * value. Derived classes must override CreatePresenter.
 */
namespace BIAnalysisCommon.Controls.View
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using BIAnalysisCommon.Controls.Model;
    using BIAnalysisCommon.Controls.Presenter;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using elmeTia.Controls.Utilities;

    [ToolboxItem(true)]
    public class Cl_ObjectListLookUpEdit : LookUpEdit
    {
        /// <summary>
        /// Null until OnLoaded runs. The handlers that use it are attached only after it is set.
        /// </summary>
        protected ClP_ObjectListLookUpEdit vrcPresenter;

        protected BindingSource vrcBindingSource;

        /// <summary>
        /// Holds the objects selected so far. It starts empty and is filled by SelectObject.
        /// </summary>
        protected ICollection<Cl_LookUpObject> vrcDataSource;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Cl_ObjectListLookUpEdit()
        {
            this.InitializeComponent();
        }

        protected override void OnLoaded()
        {
            base.OnLoaded();

            // Skipped in the designer, where CreatePresenter would throw. The order matters: the
            // binding source wraps the list, and InitControl reads both the presenter and the
            // binding source.
            if (!Cl_Utilities.IsInDesignMode())
            {
                this.vrcPresenter = this.CreatePresenter();
                this.vrcDataSource = this.CreateDataSource();
                this.vrcBindingSource = this.CreateBindingSource();
                this.InitControl();
            }
        }

        private ICollection<Cl_LookUpObject> CreateDataSource()
        {
            return new List<Cl_LookUpObject>();
        }

        private BindingSource CreateBindingSource()
        {
            return new BindingSource()
            {
                DataSource = this.vrcDataSource
            };
        }

        /// <summary>
        /// Tworzy presenter umożliwiający wybór obiektu
        /// </summary>
        protected virtual ClP_ObjectListLookUpEdit CreatePresenter()
        {
            // The base version always throws, so a derived class must override it before the
            // control loads at run time.
            throw new NotImplementedException("Należy utworzyć nowy obiekt prezentera");
        }

        /// <summary>
        /// Tworzy wymagane zdarzenia i wywołuje inicjalizację danych
        /// </summary>
        protected virtual void InitControl()
        {
            // Clearing the buttons removes the default drop-down button. This leaves only the
            // Close-kind button that OpenListButtonClick reacts to. The editor binds directly to
            // the list behind the binding source, using Key as the value and DisplayValue as the
            // text.
            this.Properties.Buttons.Clear();
            this.Properties.Buttons.Add(this.CreateOpenListButton());
            this.ButtonClick += new ButtonPressedEventHandler(this.OpenListButtonClick);
            this.QueryPopUp += new CancelEventHandler(this.QueryPopUpEvent);

            this.Properties.ValueMember = "Key";
            this.Properties.DisplayMember = "DisplayValue";
            this.Properties.NullText = this.vrcPresenter.GetNullText();
            this.Properties.DataSource = this.vrcBindingSource.DataSource;
        }

        protected virtual void QueryPopUpEvent(object sender, CancelEventArgs e)
        {
            // Cancelling every popup stops the list from opening, so a choice can be made only
            // through the button.
            e.Cancel = true;
        }

        /// <summary>
        /// Obługa kliknięcia przycisku otwierającego liste dostepnych obiektów 
        /// </summary>
        protected virtual void OpenListButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only a Close-kind button, such as the one from CreateOpenListButton, triggers
            // selection.
            if (e.Button.Kind == ButtonPredefines.Close)
            {
                this.SelectObject();
            }
        }

        /// <summary>
        /// Umożliwia wybranie obiektu dostepnego w zasobach systemu
        /// </summary>
        protected virtual void SelectObject()
        {
            Cl_LookUpObject vrlObject = this.vrcPresenter.SelectObject();

            if (vrlObject != null)
            {
                // The check is by key. Choosing an object whose key is already listed keeps the
                // existing entry and its text, and then selects that key.
                if (!this.vrcDataSource.Any(x => x.Key == vrlObject.Key))
                {
                    this.vrcDataSource.Add(vrlObject);
                }

                this.EditValue = vrlObject.Key;
            }
        }

        /// <summary>
        /// Tworzy przycisk otwierający liste dostepnych obiektów 
        /// </summary>
        protected virtual EditorButton CreateOpenListButton()
        {
            return new EditorButton(ButtonPredefines.Close)
            {
                ToolTip = "Wybierz"
            };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
