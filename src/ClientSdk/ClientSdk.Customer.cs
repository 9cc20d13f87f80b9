namespace BrideMex.ClientSdk.Customer.V1
{
    /// <summary>
    /// Customer API provides public UpSim client endpoints
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IWifiClient
    {
        /// <summary>Retrieves a list of supported countries with envoys with details</summary>
        /// <returns>OK - The supported countries retrieved successfully</returns>
        /// <exception cref="BrideMex.ClientSdk.Customer.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<GetSupportedCountriesResult, GetSupportedCountriesErrorCodes>> SupportedCountriesAsync();
    
        /// <summary>Retrieves a list of supported countries with envoys with details</summary>
        /// <returns>OK - The supported countries retrieved successfully</returns>
        /// <exception cref="BrideMex.ClientSdk.Customer.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<GetSupportedCountriesResult, GetSupportedCountriesErrorCodes>> SupportedCountriesAsync(System.Threading.CancellationToken cancellationToken);
    
        /// <summary>Retrieves a list of data plan available for country including country itself</summary>
        /// <param name="fromInput">Flag to indicate if the request is coming from customer UI</param>
        /// <returns>OK - The data retrieved successfully</returns>
        /// <exception cref="BrideMex.ClientSdk.Customer.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<GetTerritoryDataPlansResult, GetTerritoryDataPlansErrorCodes>> TerritoryDataPlansAsync(string countryCode, bool? fromInput);
    
        /// <summary>Retrieves a list of data plan available for country including country itself</summary>
        /// <param name="fromInput">Flag to indicate if the request is coming from customer UI</param>
        /// <returns>OK - The data retrieved successfully</returns>
        /// <exception cref="BrideMex.ClientSdk.Customer.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<GetTerritoryDataPlansResult, GetTerritoryDataPlansErrorCodes>> TerritoryDataPlansAsync(string countryCode, bool? fromInput, System.Threading.CancellationToken cancellationToken);
    
        /// <returns>OK - The details retrieved successfully</returns>
        /// <exception cref="BrideMex.ClientSdk.Customer.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<WifiCredentialsDto, GetWifiCredentialsErrorCodes>> CredentialsAsync(string countryCode);
    
        /// <returns>OK - The details retrieved successfully</returns>
        /// <exception cref="BrideMex.ClientSdk.Customer.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<WifiCredentialsDto, GetWifiCredentialsErrorCodes>> CredentialsAsync(string countryCode, System.Threading.CancellationToken cancellationToken);
    
        /// <summary>Returns list of user remaining data balances</summary>
        /// <returns>OK - The operation is performed successfully</returns>
        /// <exception cref="BrideMex.ClientSdk.Customer.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<GetUserRemainingTrafficResult, GetUserRemainingTrafficErrorCodes>> RemainingTrafficAsync();
    
        /// <summary>Returns list of user remaining data balances</summary>
        /// <returns>OK - The operation is performed successfully</returns>
        /// <exception cref="BrideMex.ClientSdk.Customer.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<GetUserRemainingTrafficResult, GetUserRemainingTrafficErrorCodes>> RemainingTrafficAsync(System.Threading.CancellationToken cancellationToken);
    
        /// <summary>Adds to user's account welcome gift data. When provided with Data Plan ID parameter the introduction to feature is presented. This is normally displayed on the front page the first time a user installs and logs in to the app.</summary>
        /// <param name="body">Input parameters for gift activation</param>
        /// <returns>OK</returns>
        /// <exception cref="BrideMex.ClientSdk.Customer.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<WifiCredentialsDto, ActivateGiftDataPlanErrorCodes>> ActivateWelcomeGiftAsync(ActivateGiftDataPlanRequest body);
    
        /// <summary>Adds to user's account welcome gift data. When provided with Data Plan ID parameter the introduction to feature is presented. This is normally displayed on the front page the first time a user installs and logs in to the app.</summary>
        /// <param name="body">Input parameters for gift activation</param>
        /// <returns>OK</returns>
        /// <exception cref="BrideMex.ClientSdk.Customer.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<WifiCredentialsDto, ActivateGiftDataPlanErrorCodes>> ActivateWelcomeGiftAsync(ActivateGiftDataPlanRequest body, System.Threading.CancellationToken cancellationToken);
    
        /// <summary>Purchase traffic, requires to provide either data plan id for the purchase of specified plan, or indicate the Amount to charge from the user's account for the traffic the user can get.</summary>
        /// <param name="body">Input parameters for traffic activation</param>
        /// <returns>OK</returns>
        /// <exception cref="BrideMex.ClientSdk.Customer.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<PurchaseTrafficResultDto, PurchaseTrafficErrorCodes>> PurchaseTrafficAsync(PurchaseTrafficRequest body);
    
        /// <summary>Purchase traffic, requires to provide either data plan id for the purchase of specified plan, or indicate the Amount to charge from the user's account for the traffic the user can get.</summary>
        /// <param name="body">Input parameters for traffic activation</param>
        /// <returns>OK</returns>
        /// <exception cref="BrideMex.ClientSdk.Customer.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<PurchaseTrafficResultDto, PurchaseTrafficErrorCodes>> PurchaseTrafficAsync(PurchaseTrafficRequest body, System.Threading.CancellationToken cancellationToken);
    
        /// <summary>Provide the amount of money and get calculated amount of data for the selected country.</summary>
        /// <param name="territoryCode">Unique 2-letter country code.</param>
        /// <returns>OK - Traffic calculated successfully.</returns>
        /// <exception cref="BrideMex.ClientSdk.Customer.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<CalculateCustomTrafficResult, CalculateCustomTrafficErrorCodes>> CalculateCustomTrafficAsync(string territoryCode, decimal? amount);
    
        /// <summary>Provide the amount of money and get calculated amount of data for the selected country.</summary>
        /// <param name="territoryCode">Unique 2-letter country code.</param>
        /// <returns>OK - Traffic calculated successfully.</returns>
        /// <exception cref="BrideMex.ClientSdk.Customer.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<CalculateCustomTrafficResult, CalculateCustomTrafficErrorCodes>> CalculateCustomTrafficAsync(string territoryCode, decimal? amount, System.Threading.CancellationToken cancellationToken);
    
        /// <summary>Redeem voucher for additional data</summary>
        /// <param name="body">Input parameters for voucher redeem to add some data</param>
        /// <returns>OK</returns>
        /// <exception cref="BrideMex.ClientSdk.Customer.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<RedeemVoucherForTrafficResult, RedeemVoucherForTrafficErrorCodes>> RedeemAsync(RedeemVoucherForTrafficRequest body);
    
        /// <summary>Redeem voucher for additional data</summary>
        /// <param name="body">Input parameters for voucher redeem to add some data</param>
        /// <returns>OK</returns>
        /// <exception cref="BrideMex.ClientSdk.Customer.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<RedeemVoucherForTrafficResult, RedeemVoucherForTrafficErrorCodes>> RedeemAsync(RedeemVoucherForTrafficRequest body, System.Threading.CancellationToken cancellationToken);
    
        /// <summary>Get list of executed vouchers (used vouchers that belongs to the user)</summary>
        /// <returns>OK</returns>
        /// <exception cref="BrideMex.ClientSdk.Customer.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<ExecutedVouchersList, GetExecutedVouchersErrorCodes>> UsedVouchersAsync(int? pageNumber, int? pageSize);
    
        /// <summary>Get list of executed vouchers (used vouchers that belongs to the user)</summary>
        /// <returns>OK</returns>
        /// <exception cref="BrideMex.ClientSdk.Customer.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<ExecutedVouchersList, GetExecutedVouchersErrorCodes>> UsedVouchersAsync(int? pageNumber, int? pageSize, System.Threading.CancellationToken cancellationToken);
    
    }

    /// <summary>For internally encoding currency characteristics</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum IsoCurrency
    {

        ALL = 1,

        DZD = 2,

        ARS = 4,

        AWG = 5,

        AUD = 6,

        BSD = 7,

        BHD = 8,

        BDT = 9,

        BBD = 10,

        BYN = 11,

        BZD = 12,

        BMD = 13,

        BTN = 14,

        BOB = 15,

        BRL = 16,

        GBP = 17,

        BND = 18,

        BGN = 19,

        BIF = 20,

        KHR = 21,

        CAD = 22,

        KYD = 23,

        XOF = 24,

        XAF = 25,

        CLP = 26,

        CNY = 27,

        COP = 28,

        KMF = 29,

        CRC = 31,

        HRK = 32,

        CUP = 33,

        CZK = 35,

        DKK = 36,

        DJF = 37,

        DOP = 38,

        XCD = 39,

        EGP = 41,

        ETB = 45,

        EUR = 46,

        FKP = 47,

        GMD = 48,

        GIP = 50,

        GTQ = 52,

        GNF = 53,

        HTG = 54,

        HNL = 55,

        HKD = 56,

        HUF = 57,

        ISK = 58,

        INR = 59,

        IDR = 60,

        IRR = 61,

        ILS = 62,

        JMD = 63,

        JPY = 64,

        JOD = 65,

        KZT = 66,

        KES = 67,

        KRW = 68,

        KWD = 69,

        LAK = 70,

        LBP = 72,

        LSL = 73,

        LYD = 74,

        MOP = 76,

        MKD = 77,

        MWK = 79,

        MYR = 80,

        MVR = 81,

        MRU = 83,

        MUR = 84,

        MXN = 85,

        MDL = 86,

        MNT = 87,

        MAD = 88,

        NAD = 90,

        NPR = 91,

        ANG = 92,

        TRY = 93,

        NZD = 94,

        NIO = 95,

        NGN = 96,

        NOK = 97,

        OMR = 98,

        XPF = 99,

        PKR = 100,

        PAB = 102,

        PGK = 103,

        PYG = 104,

        PEN = 105,

        PHP = 106,

        PLN = 108,

        QAR = 109,

        RON = 111,

        RUB = 112,

        RWF = 113,

        WST = 114,

        STN = 115,

        SAR = 116,

        SCR = 117,

        SLL = 118,

        SGD = 120,

        SOS = 123,

        ZAR = 124,

        LKR = 125,

        SHP = 126,

        SZL = 129,

        SEK = 130,

        CHF = 131,

        SYP = 132,

        TWD = 133,

        TZS = 134,

        THB = 135,

        TOP = 136,

        TTD = 137,

        TND = 138,

        USD = 139,

        AED = 140,

        UGX = 141,

        UAH = 142,

        UYU = 143,

        VUV = 144,

        VND = 146,

        YER = 147,

        ZMW = 148,

        GYD = 150,

        IQD = 151,

        AFN = 152,

        GEL = 154,

        AMD = 155,

        AOA = 156,

        AZN = 157,

        BAM = 158,

        BWP = 159,

        CDF = 160,

        CUC = 161,

        CVE = 162,

        ERN = 163,

        FJD = 164,

        GGP = 165,

        GHS = 166,

        IMP = 167,

        JEP = 168,

        KGS = 169,

        KPW = 170,

        LRD = 171,

        MGA = 172,

        MMK = 173,

        MZN = 174,

        RSD = 175,

        SBD = 176,

        SDG = 177,

        SLE = 178,

        SRD = 179,

        SVC = 180,

        TJS = 181,

        TMT = 182,

        UZS = 183,

        VEF = 184,

        VES = 185,

        ZWL = 186,

    }
}
