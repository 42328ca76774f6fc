using System;
using DevExpress.XtraCharts;
using System.ComponentModel;
using BIAnalysisCommon.Presenter;
using DevExpress.XtraBars;
using BIAnalysisCommon.Properties;
using elmeTia.Controls.Utilities;

namespace BIAnalysisCommon.View
{
    /// <summary>
    /// Klasa bazowa dla modułów z wykresami
    /// </summary>
    public partial class UC_ChartAnalysis : UC_Analysis
    {
        #region CustomFields

        /// <summary>
        /// Drugi obiekt osi Y
        /// </summary>
        private SecondaryAxisY vrcSecondaryAxisY = null;

        /// <summary>
        /// Prezenter panelu
        /// </summary>
        protected ClP_ChartAnalysisBase vrcPresenter = null;

        #endregion CustomFields

        /// <summary>
        /// Konstruktor obsługi kontrolki
        /// </summary>
        public UC_ChartAnalysis()
            : base()
        {
            // This panel shows only the chart, so printing grid data is hidden.
            InitializeComponent();

            //Ukrywa dane 
            this.ttbPrintData.Visibility = BarItemVisibility.Never;

            //Domyślnie nie używa drugiej osi
            this.UseSecondaryAxisY = false;
        }// UC_ChartAnalysis

        /// <summary>
        /// Tworzy obiekt prezentera
        /// </summary>
        /// <returns>Dziedziczaca klasa ClP_ChartAnalysisBase</returns>
        protected virtual ClP_ChartAnalysisBase CreatePresenter()
        {
            // Derived modules must override this. OnLoad calls it outside design mode.
            throw new NotImplementedException("Należy utworzyć obiekt prezentera");
        }// CreatePresenter

        /// <summary>
        /// Tworzy i dodaje do wykresu serie danych. Należy wywołać metody
        /// AddSeriesToPrimaryAxisY oraz AddSeriesToSecondaryAxisY
        /// </summary>
        protected virtual void AddSeriesToChart()
        {
            // Derived modules must override this and add their series through the AddSeriesTo...
            // methods.
            throw new NotImplementedException("Należy dodać serie danych za pomocą " +
                "metod AddSeriesToPrimaryAxisY lub AddSeriesToSecondaryAxisY");
        }// AddSeriesToChart()

        /// <summary>
        /// Dodaje serię danych do pierwszej osi Y
        /// </summary>
        /// <param name="vrpSeriesName">Nazwa serii danych</param>
        /// <param name="vrpViewType">Typ serii danych</param>
        /// <param name="vrpDataMember">Nazwa z źródła danych</param>
        /// <param name="vrpDataScaleType">Typ danych</param>
        /// <param name="vrpLegendText">Tekst serii w legendzie</param>
        protected virtual void AddSeriesToPrimaryAxisY(string vrpSeriesName, ViewType vrpViewType,
            string vrpDataMember,
            ScaleType vrpDataScaleType, string vrpLegendText)
        {
            Series vrtSeries = CreateSeries(vrpSeriesName, vrpViewType, vrpDataMember, vrpDataScaleType,
                vrpLegendText);
            AddSeriesToPrimaryAxisY(vrtSeries);
        }// AddSeriesToPrimaryAxisY

        /// <summary>
        /// Dodaje serię danych do pierwszej osi Y
        /// </summary>
        /// <param name="vrpSeries">Serie danych</param>
        protected virtual void AddSeriesToPrimaryAxisY(Series vrpSeries)
        {
            // The view must derive from XYDiagramSeriesViewBase. Otherwise the cast yields null
            // and the next line throws, with the series already added to the chart.
            this.chartControl.Series.Add(vrpSeries);
            (vrpSeries.View as XYDiagramSeriesViewBase).AxisY = Diagram.AxisY;
        }// AddSeriesToPrimaryAxisY

        /// <summary>
        /// Dodaje serię danych do drugiej osi Y
        /// </summary>
        /// <param name="vrpSeriesName">Nazwa serii danych</param>
        /// <param name="vrpViewType">Typ serii danych</param>
        /// <param name="vrpDataMember">Nazwa z źródła danych</param>
        /// <param name="vrpDataScaleType">Typ danych</param>
        /// <param name="vrpLegendText">Tekst serii w legendzie</param>
        protected virtual void AddSeriesToSecondaryAxisY(string vrpSeriesName, ViewType vrpViewType,
            string vrpDataMember,
            ScaleType vrpDataScaleType, string vrpLegendText)
        {
            // Adding to the secondary axis is allowed only when UseSecondaryAxisY is on, which the
            // constructor turns off by default.
            if (UseSecondaryAxisY)
            {
                Series vrtSeries = CreateSeries(vrpSeriesName, vrpViewType, vrpDataMember, vrpDataScaleType,
                    vrpLegendText);
                AddSeriesToSecondaryAxisY(vrtSeries);
            }
            else
            {
                throw new ArgumentException("Należy włączyć opcję obsługi drugiej osi Y");
            }
        }// AddSeriesToSecondaryAxisY

        /// <summary>
        /// Dodaje serię danych do drugiej osi Y
        /// </summary>
        /// <param name="vrpSeries">Serie danych</param>
        protected virtual void AddSeriesToSecondaryAxisY(Series vrpSeries)
        {
            // This overload is checked again because derived classes can call it directly,
            // bypassing the check in the named overload.
            if (UseSecondaryAxisY)
            {
                // Same precondition on the view type as the primary-axis overload. The series
                // stays in the chart if the cast fails.
                this.chartControl.Series.Add(vrpSeries);
                (vrpSeries.View as XYDiagramSeriesViewBase).AxisY = SecondaryAxisY;
            }
            else
            {
                throw new ArgumentException("Należy włączyć opcję obsługi drugiej osi Y");
            }
        }// AddSeriesToSecondaryAxisY

        /// <summary>
        /// Tworzy obiekt danych
        /// </summary>
        /// <param name="vrpSeriesName">Nazwa serii danych</param>
        /// <param name="vrpViewType">Typ serii danych</param>
        /// <param name="vrpDataMember">Nazwa z źródła danych</param>
        /// <param name="vrpDataScaleType">Typ danych</param>
        /// <param name="vrpLegendText">Tekst serii w legendzie</param>
        /// <returns>Tworzy serię danych</returns>
        protected virtual Series CreateSeries(string vrpSeriesName, ViewType vrpViewType, string vrpDataMember,
            ScaleType vrpDataScaleType, string vrpLegendText)
        {
            Series vrtData = new Series(vrpSeriesName, vrpViewType);
            // Every series takes its argument column and scale type from the presenter, so all
            // series share one X axis.
            vrtData.ArgumentDataMember = this.vrcPresenter.GetArgumentDataMember();
            vrtData.ArgumentScaleType = this.vrcPresenter.GetArgumentScaleType();
            // Each series binds exactly one value column.
            vrtData.ValueDataMembers.AddRange(new string[] { vrpDataMember });
            vrtData.ValueScaleType = vrpDataScaleType;
            vrtData.LegendText = vrpLegendText;
            return vrtData;
        }// CreateSeries

        /// <summary>
        /// Tworzy drugą oś Y
        /// </summary>
        /// <returns>Obiekt drugiej osi Y</returns>
        protected virtual SecondaryAxisY CreateSecondaryAxisY()
        {
            SecondaryAxisY vrtSecond = new SecondaryAxisY("SecondaryAxisY");
            vrtSecond.Title.Text = this.vrcPresenter.GetSecondaryYAxisTitle();
            vrtSecond.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            // Each call adds one more axis to the diagram. Go through the SecondaryAxisY property
            // rather than calling this again.
            Diagram.SecondaryAxesY.Add(vrtSecond);
            return vrtSecond;
        }// CreateSecondaryAxisY

        /// <summary>
        /// Inicjacja danych po załadowaniu formularza
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!Cl_Utilities.IsInDesignMode())
            {
                // The presenter is created first because CreateSeries, CreateSecondaryAxisY and
                // SetChartProperties all read from it. This block is skipped in design mode, so
                // the designer never reaches the throwing CreatePresenter and AddSeriesToChart
                // defaults.
                this.vrcPresenter = this.CreatePresenter();
                this.AddSeriesToChart();
                this.SetChartProperties();
            }
        }// OnLoad

        /// <summary>
        /// Ustawienia wykresu
        /// </summary>
        protected virtual void SetChartProperties()
        {
            Diagram.AxisY.Title.Text = this.vrcPresenter.GetPrimaryYAxisTitle();
            Diagram.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            Diagram.AxisX.Title.Text = this.vrcPresenter.GetAxisXTitle();
            Diagram.AxisX.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
        }// SetChartProperties();

        #region Properties

        /// <summary>
        /// Właściwość określająca czy używać drugiej osi Y
        /// </summary>
        [Browsable(true)]
        [Category("elmeTia")]
        [Description("Czy używać drugiej osi Y dla wybranych serii danych")]
        [DefaultValue(false)]
        public bool UseSecondaryAxisY
        {
            get;
            set;
        }// UseSecondaryAxisY

        /// <summary>
        /// Wykres
        /// </summary>
        protected XYDiagram Diagram
        {
            get
            {
                // This is null when the chart's diagram is not an XYDiagram, and every caller
                // dereferences it.
                return this.chartControl.Diagram as XYDiagram;
            }
        }// Diagram

        /// <summary>
        /// Właściwość zwraca obiekt drugiej osi Y
        /// </summary>
        protected SecondaryAxisY SecondaryAxisY
        {
            get
            {
                if (this.vrcSecondaryAxisY == null)
                {
                    // The axis is created on first access and cached, so it is added to the
                    // diagram only once. The first access must come after the presenter is set,
                    // because CreateSecondaryAxisY reads its title from it.
                    this.vrcSecondaryAxisY = CreateSecondaryAxisY();
                    // Visibility is fixed at creation from UseSecondaryAxisY. Changing the flag
                    // afterwards does not update an axis that already exists.
                    if (UseSecondaryAxisY)
                    {
                        this.vrcSecondaryAxisY.Visibility = DevExpress.Utils.DefaultBoolean.True;
                    }
                    else
                    {
                        this.vrcSecondaryAxisY.Visibility = DevExpress.Utils.DefaultBoolean.False;
                    }
                }
                return this.vrcSecondaryAxisY;
            }
        }// SecondaryAxisY

        #endregion Properties
    }// UC_ChartAnalysis
}// BIAnalysisCommon.View
