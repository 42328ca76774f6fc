using BIAnalysisCommon.Entity;
using System;

namespace BIAnalysisSales.Sales.Entity
{
    /// <summary>
    /// Klasa przechowuje skonwertowane dane z bazy do postaci obiektowej
    /// </summary>
    public class ClE_Sale
    {
        #region Public property

        /// <summary>
        /// Backing fields for the three subgroup properties. The constructor assigns each one, so a
        /// new sale starts with subgroup objects rather than null.
        /// </summary>
        private ClE_Subgroups
            _objSubgroups,
            _objCustomerSubgroups,
            _objReceiverSubgroups;


        /// <summary>
        /// Identyfikator towaru
        /// </summary>
        public int ProductId { get; set; }
        /// <summary>
        /// Symbol towaru
        /// </summary>
        public String ProductSymbol { get; set; }
        /// <summary>
        /// Nazwa towaru
        /// </summary>
        public String ProductName { get; set; }
        /// <summary>
        /// Nazwa kategorii towaru
        /// </summary>
        public String ProductCategory { get; set; }
        /// <summary>
        /// Nazwa producenta
        /// </summary>
        public String Producer { get; set; }
        /// <summary>
        /// Nazwa magazynu
        /// </summary>
        public String Warehouse { get; set; }
        /// <summary>
        /// Symbol kontrahenta
        /// </summary>
        public String CustomerSymbol { get; set; }
        /// <summary>
        /// Nazwa kontrahenta
        /// </summary>
        public String Customer { get; set; }
        /// <summary>
        /// NIP kontrahenta
        /// </summary>
        public String CustomerVatCode { get; set; }
        /// <summary>
        /// Miasto
        /// </summary>
        public String City { get; set; }
        /// <summary>
        /// Województwo
        /// </summary>
        public String Voivodship { get; set; }
        /// <summary>
        /// Kraj
        /// </summary>
        public String Country { get; set; }
        /// <summary>
        /// Region
        /// </summary>
        public String Region { get; set; }
        /// <summary>
        /// Kategoria kontrahenta
        /// </summary>
        public String CustomerCategory { get; set; }
        /// <summary>
        /// Branża
        /// </summary>
        public String Trade { get; set; }
        /// <summary>
        /// Symbol odbiorcy
        /// </summary>
        public String ReceiverSymbol { get; set; }
        /// <summary>
        /// Nazwa odbiorcy
        /// </summary>
        public String Receiver { get; set; }
        /// <summary>
        /// NIP odbiorcy
        /// </summary>
        public String ReceiverVatCode { get; set; }
        /// <summary>
        /// Miasto odbiorcy
        /// </summary>
        public String ReceiverCity { get; set; }
        /// <summary>
        /// Województwo odbiorcy
        /// </summary>
        public String ReceiverVoivodeship { get; set; }
        /// <summary>
        /// Kraj odbiorcy
        /// </summary>
        public String ReceiverCountry { get; set; }
        /// <summary>
        /// Region odbiorcy
        /// </summary>
        public String ReceiverRegion { get; set; }
        /// <summary>
        /// Kategoria odbiorcy
        /// </summary>
        public String ReceiverCategory { get; set; }
        /// <summary>
        /// Branża odbiorcy
        /// </summary>
        public String ReceiverTrade { get; set; }
        /// <summary>
        /// Opiekun odbiorcy
        /// </summary>
        public String ReceiverAttendant { get; set; }
        /// <summary>
        /// Opiekun kontrahenta
        /// </summary>
        public String CustomerAttendant { get; set; }
        /// <summary>
        /// Ilość towaru
        /// </summary>
        public decimal Quantity { get; set; }
        /// <summary>
        /// Jednostka miary
        /// </summary>
        public String Measure { get; set; }
        /// <summary>
        /// Wartość netto
        /// </summary>
        public decimal NetValue { get; set; }
        /// <summary>
        /// Wartość brutto
        /// </summary>
        public decimal GrossValue { get; set; }
        /// <summary>
        /// Wartość magazynowa
        /// </summary>
        public decimal WarehouseValue { get; set; }
        /// <summary>
        /// Wartość rabatu
        /// </summary>
        public decimal Discount { get; set; }
        /// <summary>
        /// Wartość podatku VAT
        /// </summary>
        public decimal VAT { get; set; }
        /// <summary>
        /// Wartość zysku
        /// </summary>
        public decimal Profit { get; set; }
        /// <summary>
        /// Data wystawienia
        /// </summary>
        public DateTime Date { get; set; }
        /// <summary>
        /// Wystawca dokumentu
        /// </summary>
        public String DocumentEngross { get; set; }
        /// <summary>
        /// Nazwa rodzaju podatku VAT
        /// </summary>
        public String VatName { get; set; }
        /// <summary>
        /// Wartość stawki podatku VAT
        /// </summary>
        public decimal VatValue { get; set; }
        /// <summary>
        /// Nazwa departamentu
        /// </summary>
        public String Department { get; set; }
        /// <summary>
        /// Nazwa naczelnej grupy towarowej
        /// </summary>
        public String Supergroup { get; set; }
        /// <summary>
        /// Nazwa kategorii dokumentu
        /// </summary>
        public String DocumentCategory { get; set; }
        /// <summary>
        /// Podtytuł dokumentu
        /// </summary>
        public String Subtitle { get; set; }
        /// <summary>
        /// Podgrupy towarowe
        /// </summary>
        public ClE_Subgroups ProductSubgroups
        {
            // Plain pass-through with no lazy creation. The value is the one from the constructor
            // or from the last setter call.
            get { return _objSubgroups; }
            // There is no null check, so assigning null leaves ProductSubgroups null, and readers
            // must then allow for it.
            set { _objSubgroups = value; }
        }
        /// <summary>
        /// Podgrupy kontrahenta
        /// </summary>
        public ClE_Subgroups CustomerSubgroups
        {
            // Same pass-through pattern as ProductSubgroups. Customer subgroups are kept in their
            // own field, apart from the receiver subgroups.
            get { return _objCustomerSubgroups; }
            // Assigning replaces the object made in the constructor. Null is stored as given.
            set { _objCustomerSubgroups = value; }
        }
        /// <summary>
        /// Podgrupy odbiorcy
        /// </summary>
        public ClE_Subgroups ReceiverSubgroups
        {
            // Receiver subgroups are held separately from customer subgroups because the class
            // keeps receiver and customer data as distinct sets of fields.
            get { return _objReceiverSubgroups; }
            // Null is stored as given, as with the other subgroup setters.
            set { _objReceiverSubgroups = value; }
        }
        /// <summary>
        /// Numer pełny dokumentu
        /// </summary>
        public String DocumentNumber { get; set; }
        /// <summary>
        /// Numer pełny dokumentu powiązanego
        /// </summary>
        public String RelatedDocumentNumber { get; set; }
        /// <summary>
        /// Numer pełny dokumentu źródłowego
        /// </summary>
        public String OryginalDocumentNumber { get; set; }
        /// <summary>
        /// Data wystawienia dokumentu powiązanego
        /// </summary>
        public String RelatedDocumentDate { get; set; }
        /// <summary>
        /// Opis towaru
        /// </summary>
        public String ProductDescription { get; set; }
        /// <summary>
        /// Numer rozliczeniowy
        /// </summary>
        public String DocumenteExpander { get; set; }

        #endregion

        #region Public method

        /// <summary>
        /// Konstruktor klasy ClE_Sale
        /// </summary>
        public ClE_Sale()
        {
            // Each subgroup field gets its own new object, so the three never start out sharing
            // one instance. They stay non-null until a setter assigns null.
            this._objSubgroups = new ClE_Subgroups();
            // Created in the constructor so code reading CustomerSubgroups right after
            // construction needs no null check.
            this._objCustomerSubgroups = new ClE_Subgroups();
            // Created in the constructor so code reading ReceiverSubgroups right after
            // construction needs no null check.
            this._objReceiverSubgroups = new ClE_Subgroups();
        }

        #endregion
    }
}
