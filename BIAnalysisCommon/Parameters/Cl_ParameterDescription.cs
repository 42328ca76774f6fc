/*
 * Descriptive texts for the program parameters, one constant per parameter. Each constant has the
 * same name as the constant in Cl_ParameterName that holds the stored key. For example, cnsTimeout
 * here describes the key pa_Timeout there. The class is internal and holds nothing but these
 * constants.
 */
namespace BIAnalysisCommon.Parameters
{
    internal class Cl_ParameterDescription
    {
        public const string cnsUseAttributeDescription = "Wskazuje czy w przypadku podgrup do wyświetlania przypisanej cechy wykorzystywany będzie jej opis.";
        public const string cnsShowProductDescription = "Wskazuje czy pokazywać opis produktu";
        public const string cnsUseAvaliableWarehouseOnly = "Wskazuje czy zestawienie generowane jest tylko dla dostępnego magazynu.";
        public const string cnsShowProductSymbol = "Wskazuje czy pokazywać symbol produktu";
        public const string cnsShowDeliverSymbol = "Wskazuje czy pokazywać symbol u dostawcy";
        public const string cnsShowProductName = "Wskazuje czy Produkt ma pobierać nazwę  towaru";
        /// <summary>
        /// The timeout is given in minutes; Cl_ProgramParameters.Timeout converts it to seconds.
        /// </summary>
        public const string cnsTimeout = "Czas wykonywania zapytań podany w minutach";
        public const string cnsUseDifferentServer = "Wskazuje czy pobrać dane z innego serwera";
        public const string cnsServer = "Wskazuje inny serwer";
        public const string cnsDatabase = "Wskazuje inną bazę danych, z której pobrać dane";
        public const string cnsAuthentication = "Wskazuje czy dokonać autentykacji";
        public const string cnsUser = "Wskazuje nazwę użytkownika";
        public const string cnsPassword = "Wskazuje hasło";
        public const string cnsShowRelatedDocumentInfo = "Wskazuje czy ma być wyświetlany dokument powiązany";
        public const string cnsUseBasicUnitOfMeasure = "Wskazuje czy wydania magazynowe mają być wyświetlane w podstawowej jednostce miary";
        public const string cnsUsePostWindowFiltering = "Wskazuje czy filtr pól pivota ma być stosowany dopiero po zamknięciu okna filtra";
    }
}
