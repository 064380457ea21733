/*
 * Maps a free-form merchant category code to one row of a fixed lookup table, which gives a
 * category code and an icon identifier. MerchantCategory holds one table row, and
 * MerchangeCategories owns the static Map array and the Get lookup. Get first strips the input
 * down to ASCII letters and digits. It then scans Map in declaration order and returns the first
 * row whose Keys list contains the cleaned code, ignoring case. Row order therefore decides the
 * result whenever a key appears in more than one row. An input that matches nothing yields null,
 * not the Other row.
 */
using System.Linq;
using System.Text.RegularExpressions;

namespace Expenses.Mobile.Api.Models.MCG
{
    /// <summary>
    /// One lookup row: the code reported for a match, its icon, and the aliases that select it.
    /// </summary>
    public class MerchantCategory
    {
        /// <summary>
        /// Set from the constructor's first argument. For the Automotive row it is "Automotive",
        /// even when the match came through the alias "AUTOSERV".
        /// </summary>
        public string DescriptionCode;
        /// <summary>
        /// Icon identifier string, and several rows share one; for example, the Automotive,
        /// AutoDeal, AutoExp, AutoRental and Vehicles rows all use "icon_mc_auto".
        /// </summary>
        public string Icon;

        /// <summary>
        /// Aliases that Get compares against the cleaned input. Each key holds only letters and
        /// digits. Get strips everything else from the input before comparing, so a key containing
        /// punctuation could never match.
        /// </summary>
        public string[] Keys;

        /// <summary>
        /// Keeps the code, icon and key array as given. The key array is stored by reference, so
        /// later changes to the passed array show up in Keys.
        /// </summary>
        public MerchantCategory(string defaultCategoryCode, string icon, string description, string[] keys)
        {
            DescriptionCode = defaultCategoryCode;
            Icon = icon;
            Keys = keys;
        }
    }

    /// <summary>
    /// Static holder for the category table and its lookup, with no per-instance state.
    /// </summary>
    public class MerchangeCategories
    {
        /// <summary>
        /// Icon identifier constants. Map writes the same values as string literals instead of
        /// using these names, so editing a constant here does not change any row's icon.
        /// </summary>
        private const string IconMcAuto = "icon_mc_auto";
        private const string IconMcBtb = "icon_mc_btb";
        private const string IconMcCash = "icon_mc_cash";
        private const string IconMcCaterers = "icon_mc_caterers";
        private const string IconMcClothing = "icon_mc_cloth";
        private const string IconMcConstruction = "icon_mc_construction";
        private const string IconMcEducation = "icon_mc_education";
        private const string IconMcEntertainment = "icon_mc_entertainm";
        private const string IconMcEquipment = "icon_mc_equip";
        private const string IconMcFacility = "icon_mc_facility";
        private const string IconMcFinancial = "icon_mc_financial";
        private const string IconMcFreight = "icon_mc_freight";
        private const string IconMcFuel = "icon_mc_fuel";
        private const string IconMcGovernment = "icon_mc_gov";
        private const string IconMcHealth = "icon_mc_health";
        private const string IconMcHotels = "icon_mc_hotel";
        private const string IconMcMailOrder = "icon_mc_mail_order";
        private const string IconMcMedical = "icon_mc_medical";
        private const string IconMcMiscellaneous = "icon_mc_misc";
        private const string IconMcOfficeSupplies = "icon_mc_office_supplies";
        private const string IconMcSupply = "icon_mc_supply";
        private const string IconMcPlane = "icon_mc_airline";

        private const string IconMcProfessionalServices = "icon_mc_prof_servi";
        private const string IconMcRetailer = "icon_mc_retailer";
        private const string IconMcTelecommunication = "icon_mc_teleco";
        private const string IconMcTransport = "icon_mc_transports";
        private const string IconMcUtilities = "icon_mc_utility";
        private const string IconMcWholesale = "icon_mc_wholesale";

        /// <summary>
        /// Lookup table that Get scans in order. Some keys are numeric, such as "2" for Airlines,
        /// "4" for Hotel, "9" for Automotive and "9999" for Other, and they match like any other
        /// text. "PServMorg" appears both in the ContractorS row's keys and as its own row. Because
        /// ContractorS comes first, Get returns the ContractorS row for that input. Reordering rows
        /// or moving keys between them changes which category such inputs resolve to.
        /// </summary>
        public static MerchantCategory[] Map =
        {
            new MerchantCategory("Airlines", "icon_mc_airline", "Airlines", new[] {"Airlines", "Airline", "StAirlines", "2"}),
            new MerchantCategory("Automotive", "icon_mc_auto", "Automotive", new[] {"Automotive", "AUTOSERV", "3", "9"}),
            new MerchantCategory("AutoDeal", "icon_mc_auto", "Auto/Vehicle Dealers", new[] {"AutoDeal"}),
            new MerchantCategory("AutoExp", "icon_mc_auto", "Auto/Vehicle Expenses", new[] {"AutoExp"}),
            new MerchantCategory("AutoRental", "icon_mc_auto", "Auto Rental", new[] {"AutoRental", "AutoRent"}),
            new MerchantCategory("BTBEquip", "icon_mc_btb", "Business To Business Eqpt/Furn", new[] {"BTBEquip"}),
            new MerchantCategory("BTBFac", "icon_mc_btb", "Business To Business Facility", new[] {"BTBFac"}),
            new MerchantCategory("BTBOthSupp", "icon_mc_btb", "Business To Business Other Sup", new[] {"BTBOthSupp"}),
            new MerchantCategory("BTBServ", "icon_mc_btb", "Business To Business Services", new[] {"BTBServ", "14"}),
            new MerchantCategory("BTPOffice", "icon_mc_btb", "Business To Business Offices S", new[] {"BTPOffice"}),
            new MerchantCategory("BusiExp", "icon_mc_btb", "Business Expenses/Services", new[] {"BusiExp"}),
            new MerchantCategory("BusinessSer", "icon_mc_btb", "Business Services", new[] {"BusinessSer", "BusiServ", "BusServ"}),
            new MerchantCategory("Cash", "icon_mc_cash", "Cash", new[] {"Cash"}),
            new MerchantCategory("CashAdv", "icon_mc_cash", "Cash Advances", new[] {"CashAdv"}),
            new MerchantCategory("CashAdvance", "icon_mc_cash", "Cash Advance", new[] {"CashAdvance"}),
            new MerchantCategory("CashLabel", "icon_mc_cash", "Cash Expense", new[] {"CashLabel"}),
            new MerchantCategory("Caterers", "icon_mc_caterers", "Caterers Food", new[] {"Caterers"}),
            new MerchantCategory("Clothing", "icon_mc_cloth", "Clothing", new[] {"Clothing", "10"}),
            new MerchantCategory("ClothShoes", "icon_mc_cloth", "Clothing/Shoes/Uniforms", new[] {"ClothShoes"}),
            new MerchantCategory("ClothUni", "icon_mc_cloth", "Clothing/Uniform Services", new[] {"ClothUni"}),
            new MerchantCategory("Construction", "icon_mc_construction", "Construction", new[] {"Construction"}),
            new MerchantCategory("ContractorS", "icon_mc_prof_servi", "Contractor Services", new[] {"ContractorS", "CntrServ", "PServMorg", "ContractSrv"}),
            new MerchantCategory("DigitalGoods", "icon_mc_retailer", "Digital Goods", new[] {"DigitalGoods"}),
            new MerchantCategory("Eating", "icon_mc_caterers", "Eating And Drinking Places", new[] {"Eating"}),
            new MerchantCategory("Education", "icon_mc_education", "Education Services", new[] {"Education"}),
            new MerchantCategory("Educational", "icon_mc_education", "Educational", new[] {"Educational"}),
            new MerchantCategory("Entertainmen", "icon_mc_entertainm", "Entertainment", new[] {"Entertain", "Entertainm", "Entertainmen", "16"}),
            new MerchantCategory("EquipFurn", "icon_mc_equip", "Equipment And Furniture", new[] {"EquipFurn"}),
            new MerchantCategory("FacMaint", "icon_mc_facility", "Facilities Maintenance", new[] {"FacMaint"}),
            new MerchantCategory("FacServ", "icon_mc_facility", "Facilities/Repair Services", new[] {"FacServ"}),
            new MerchantCategory("FacSupp", "icon_mc_facility", "Facilities/Repair Supplies", new[] {"FacSupp"}),
            new MerchantCategory("FinanceInsu", "icon_mc_financial", "Finance/Insurance", new[] {"FinanceInsu"}),
            new MerchantCategory("FreightServ", "icon_mc_freight", "Freight/Courier/Warehouse Svcs", new[] {"FreightServ"}),
            new MerchantCategory("FuelGas", "icon_mc_fuel", "Fuel/Gas", new[] {"FuelGas"}),
            new MerchantCategory("Gambling", "icon_mc_entertainm", "Gambling", new[] {"Gambling"}),
            new MerchantCategory("Government", "icon_mc_gov", "Government", new[] {"Government", "Governmn", "Governmnt", "18"}),
            new MerchantCategory("Health", "icon_mc_health", "Health Services And Supplies", new[] {"Health"}),
            new MerchantCategory("Hotel", "icon_mc_hotel", "Hotels And Motels", new[] {"Hotel", "4"}),
            new MerchantCategory("Hotels", "icon_mc_hotel", "Hotels", new[] {"Hotels", "StHotels"}),
            new MerchantCategory("MailOrd", "icon_mc_mail_order", "Mail Order", new[] {"MailOrd"}),
            new MerchantCategory("Medical", "icon_mc_medical", "Medical", new[] {"Medical"}),
            new MerchantCategory("MedicalServ", "icon_mc_health", "Medical Services", new[] {"MedicalServ"}),
            new MerchantCategory("Merchandise", "icon_mc_misc", "Merchandise", new[] {"Merchandise"}),
            new MerchantCategory("Misc", "icon_mc_misc", "Miscellaneous", new[] {"Misc"}),
            new MerchantCategory("MiscStor", "icon_mc_retailer", "Misc Store", new[] {"MiscStor", "MiscStore", "11"}),
            new MerchantCategory("OfficeSuppl", "icon_mc_office_supplies", "Office Supplies", new[] {"OfficeSuppl"}),
            new MerchantCategory("Other", "icon_mc_misc", "Other", new[] {"Other", "9999"}),
            new MerchantCategory("OthSupp", "icon_mc_supply", "Other Supplies", new[] {"OthSupp"}),
            new MerchantCategory("PersServ", "icon_mc_prof_servi", "Personal Services", new[] {"PersServ", "13"}),
            new MerchantCategory("ProfServ", "icon_mc_prof_servi", "Professional Services", new[] {"ProfServ", "ProfServi", "17"}),
            new MerchantCategory("PServMorg", "icon_mc_prof_servi", "Prof Service/Membership Org", new[] {"PServMorg"}),
            new MerchantCategory("ReprServ", "icon_mc_facility", "Repair Services", new[] {"ReprServ", "RepairSrv", "15"}),
            new MerchantCategory("Retail", "icon_mc_retailer", "Retail", new[] {"Retail", "Retailer", "StRetail", "8"}),
            new MerchantCategory("Services", "icon_mc_btb", "Services", new[] {"Services"}),
            new MerchantCategory("ServicesO", "icon_mc_btb", "Services - Other", new[] {"ServicesO"}),
            new MerchantCategory("ServProv", "icon_mc_btb", "Service Provider", new[] {"ServProv", "12"}),
            new MerchantCategory("ShippingFre", "icon_mc_freight", "Shipping/Freight", new[] {"ShippingFre"}),
            new MerchantCategory("Telecommunic", "icon_mc_teleco", "Telecommunications", new[] {"Telecommunic"}),
            new MerchantCategory("Transport", "icon_mc_transports", "Transport", new[] {"Transport"}),
            new MerchantCategory("Transportati", "icon_mc_transports", "Transportation", new[] {"Transportati", "Transports", "5"}),
            new MerchantCategory("Travel", "icon_mc_airline", "Travel", new[] {"Travel"}),
            new MerchantCategory("UnitedKd", "icon_mc_misc", "United Kingdom", new[] {"UnitedKd"}),
            new MerchantCategory("Utilities", "icon_mc_utility", "Utilities", new[] {"Utilities", "Utility", "7"}),
            new MerchantCategory("Vehicles", "icon_mc_auto", "Vehicles", new[] {"Vehicles"}),
            new MerchantCategory("Wholesale", "icon_mc_wholesale", "Wholesale", new[] {"Wholesale", "StWholesale", "19"})
        };

        /// <summary>
        /// Resolves a raw code to its row, or returns null when no row's keys match. A null or
        /// empty code also returns null, because no key is empty.
        /// </summary>
        public static MerchantCategory Get(string code)
        {
            // Removes every character outside A–Z, a–z and 0–9 and treats null as empty. For
            // example, " Auto-Rental " becomes "AutoRental", which selects the AutoRental row, and
            // "St. Hotels" becomes "StHotels". Accented and other non-ASCII letters are removed as
            // well.
            code = new Regex("[^a-zA-Z0-9]").Replace(code ?? "", "");
            // Returns the first row in Map order whose Keys contains the cleaned code, using
            // invariant-culture, case-insensitive comparison. For example, "hotel" matches the
            // Hotel row through key "Hotel", "HOTELS" matches the Hotels row, and "autoserv"
            // matches Automotive. The comparer-taking LINQ Contains overload is applied to each
            // row's key array.
            return Map.FirstOrDefault(m => m.Keys.Contains(code, System.StringComparer.InvariantCultureIgnoreCase));
        }
    }
}
