#pragma warning disable 108 // Disable "CS0108 '{derivedDto}.ToJson()' hides inherited member '{dtoBase}.ToJson()'. Use the new keyword if hiding was intended."
#pragma warning disable 114 // Disable "CS0114 '{derivedDto}.RaisePropertyChanged(String)' hides inherited member 'dtoBase.RaisePropertyChanged(String)'. To make the current member override that implementation, add the override keyword. Otherwise add the new keyword."
#pragma warning disable 472 // Disable "CS0472 The result of the expression is always 'false' since a value of type 'Int32' is never equal to 'null' of type 'Int32?'
#pragma warning disable 612 // Disable "CS0612 '...' is obsolete"
#pragma warning disable 649 // Disable "CS0649 Field is never assigned to, and will always have its default value null"
#pragma warning disable 1573 // Disable "CS1573 Parameter '...' has no matching param tag in the XML comment for ...
#pragma warning disable 1591 // Disable "CS1591 Missing XML comment for publicly visible type or member
#pragma warning disable 8073 // Disable "CS8073 The result of the expression is always 'false' since a value of type 'int' is never equal to 'null' of type 'int?'
#pragma warning disable 3016 // Disable "CS3016 Arrays as attribute arguments is not CLS-compliant"
#pragma warning disable 8603 // Disable "CS8603 Possible null reference return"
#pragma warning disable 8604 // Disable "CS8604 Possible null reference argument for parameter"
#pragma warning disable 8625 // Disable "CS8625 Cannot convert null literal to non-nullable reference type"
#pragma warning disable 8765 // Disable "CS8765 Nullability of type of parameter '...'  of '...'  doesn't match overridden member (possibly because of nullability attributes)."

namespace BrideMex.ClientSdk.Customer.V1
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IDidNumbersOrdersClient
    {
        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<GetDidNumberListResult, GetDidNumberListErrorCodes>> DidNumbersAsync(bool? originalCurrency, int? pageNumber, int? pageSize, System.Collections.Generic.IEnumerable<string> country, System.Collections.Generic.IEnumerable<string> area, bool? smsSupport);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<GetDidNumberListResult, GetDidNumberListErrorCodes>> DidNumbersAsync(bool? originalCurrency, int? pageNumber, int? pageSize, System.Collections.Generic.IEnumerable<string> country, System.Collections.Generic.IEnumerable<string> area, bool? smsSupport, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<GetDidNumberPriceDetailsResultDto, GetDidNumberPriceDetailsErrorCodes>> PriceDetailsAsync(GetDidNumberPriceDetailsRequest body);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<GetDidNumberPriceDetailsResultDto, GetDidNumberPriceDetailsErrorCodes>> PriceDetailsAsync(GetDidNumberPriceDetailsRequest body, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<CreateCcDidInvoiceResultDto, CreateCcDidInvoiceErrorCodes>> CreateInvoiceAsync(CreateCcDidInvoiceRequest body);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<CreateCcDidInvoiceResultDto, CreateCcDidInvoiceErrorCodes>> CreateInvoiceAsync(CreateCcDidInvoiceRequest body, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<GetValidDidCountriesResultDto, GetValidDidCountriesErrorCodes>> CountriesAsync(GetValidDidCountriesRequest request);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<GetValidDidCountriesResultDto, GetValidDidCountriesErrorCodes>> CountriesAsync(GetValidDidCountriesRequest request, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<GetDidAreasResultDto, GetDidAreasRequestErrorCodes>> AreasAsync(CountryIso2? countryCode);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<GetDidAreasResultDto, GetDidAreasRequestErrorCodes>> AreasAsync(CountryIso2? countryCode, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<GetDidInformationResultDto, GetDidInformationErrorCodes>> OptionsAsync();

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<GetDidInformationResultDto, GetDidInformationErrorCodes>> OptionsAsync(System.Threading.CancellationToken cancellationToken);
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IInvitationCodesClient
    {
        /// <exception cref="Exception">A server side error occurred.</exception>
        /// <returns>InvitationCodes returned.</returns>
        System.Threading.Tasks.Task<Response<GetInvitationCodesResultDto, GetInvitationCodesErrorCodes>> InvitationCodesGetAsync(System.DateTimeOffset? fromDate, System.DateTimeOffset? toDate, string code, int? pageSize, int? pageNumber);

        /// <exception cref="Exception">A server side error occurred.</exception>
        /// <returns>InvitationCodes returned.</returns>
        System.Threading.Tasks.Task<Response<GetInvitationCodesResultDto, GetInvitationCodesErrorCodes>> InvitationCodesGetAsync(System.DateTimeOffset? fromDate, System.DateTimeOffset? toDate, string code, int? pageSize, int? pageNumber, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="Exception">A server side error occurred.</exception>
        /// <returns>InvitationCodes generated.</returns>
        System.Threading.Tasks.Task<Response<GenerateInvitationCodeErrorCodes>> InvitationCodesPostAsync(GenerateInvitationCodeRequest body);

        /// <exception cref="Exception">A server side error occurred.</exception>
        /// <returns>InvitationCodes generated.</returns>
        System.Threading.Tasks.Task<Response<GenerateInvitationCodeErrorCodes>> InvitationCodesPostAsync(GenerateInvitationCodeRequest body, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<CheckInvitationCodeResultDto, CheckInvitationCodeErrorCodes>> CheckAsync(string invitationCode);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<CheckInvitationCodeResultDto, CheckInvitationCodeErrorCodes>> CheckAsync(string invitationCode, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<EditInvitationCodeErrorCodes>> InvitationCodesPutAsync(System.Guid id, EditInvitationCodeRequest body);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<EditInvitationCodeErrorCodes>> InvitationCodesPutAsync(System.Guid id, EditInvitationCodeRequest body, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="Exception">A server side error occurred.</exception>
        /// <returns>InvitationCode deleted.</returns>
        System.Threading.Tasks.Task<Response<DeleteInvitationCodeErrorCodes>> InvitationCodesDeleteAsync(System.Guid id);

        /// <exception cref="Exception">A server side error occurred.</exception>
        /// <returns>InvitationCode deleted.</returns>
        System.Threading.Tasks.Task<Response<DeleteInvitationCodeErrorCodes>> InvitationCodesDeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<GetCommissionPlansResultDto, GetCommissionPlansErrorCodes>> CommissionPlansAsync();

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<GetCommissionPlansResultDto, GetCommissionPlansErrorCodes>> CommissionPlansAsync(System.Threading.CancellationToken cancellationToken);
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IKycClient
    {
        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<GenerateKycTokenResultDto, GenerateKycTokenErrorCodes>> GenerateTokenAsync();

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<GenerateKycTokenResultDto, GenerateKycTokenErrorCodes>> GenerateTokenAsync(System.Threading.CancellationToken cancellationToken);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<ChangeKycStatusRequestErrorCodes>> ChangeStatusAsync(ChangeKycStatusRequest body);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<ChangeKycStatusRequestErrorCodes>> ChangeStatusAsync(ChangeKycStatusRequest body, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<UserDevicesDto, GetUserNativeDevicesErrorCodes>> DevicesAsync();

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<UserDevicesDto, GetUserNativeDevicesErrorCodes>> DevicesAsync(System.Threading.CancellationToken cancellationToken);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<SendKycIntegrationNotificationErrorCodes>> SendNotificationAsync(SendKycIntegrationNotificationRequest body);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<SendKycIntegrationNotificationErrorCodes>> SendNotificationAsync(SendKycIntegrationNotificationRequest body, System.Threading.CancellationToken cancellationToken);
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface ILinkedPhoneNumbersClient
    {
        /// <exception cref="Exception">A server side error occurred.</exception>
        /// <returns>Otp sent to requested phone number.</returns>
        System.Threading.Tasks.Task<Response<RequestPhoneOtpResultDto, RequestPhoneOtpErrorCodes>> RequestOtpAsync(RequestPhoneOtpInputModel body);

        /// <exception cref="Exception">A server side error occurred.</exception>
        /// <returns>Otp sent to requested phone number.</returns>
        System.Threading.Tasks.Task<Response<RequestPhoneOtpResultDto, RequestPhoneOtpErrorCodes>> RequestOtpAsync(RequestPhoneOtpInputModel body, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="Exception">A server side error occurred.</exception>
        /// <returns>new linked phone number added.</returns>
        System.Threading.Tasks.Task<Response<AddNewLinkedPhoneNumberErrorCodes>> VerifyOtpAsync(AddNewLinkedPhoneNumberRequest body);

        /// <exception cref="Exception">A server side error occurred.</exception>
        /// <returns>new linked phone number added.</returns>
        System.Threading.Tasks.Task<Response<AddNewLinkedPhoneNumberErrorCodes>> VerifyOtpAsync(AddNewLinkedPhoneNumberRequest body, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<LinkedPhoneNumberResultDto, GetLinkedPhoneNumberErrorCodes>> LinkedPhoneNumbersGetAsync(GetLinkedPhoneNumberRequest request);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<LinkedPhoneNumberResultDto, GetLinkedPhoneNumberErrorCodes>> LinkedPhoneNumbersGetAsync(GetLinkedPhoneNumberRequest request, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="Exception">A server side error occurred.</exception>
        /// <returns>LpnPriority changed.</returns>
        System.Threading.Tasks.Task<Response<OrderLinkedPhoneNumberErrorCodes>> ReorderAsync(OrderLinkedPhoneNumberRequest body);

        /// <exception cref="Exception">A server side error occurred.</exception>
        /// <returns>LpnPriority changed.</returns>
        System.Threading.Tasks.Task<Response<OrderLinkedPhoneNumberErrorCodes>> ReorderAsync(OrderLinkedPhoneNumberRequest body, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<DeleteLinkedPhoneNumberErrorCodes>> LinkedPhoneNumbersDeleteAsync(long id);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<DeleteLinkedPhoneNumberErrorCodes>> LinkedPhoneNumbersDeleteAsync(long id, System.Threading.CancellationToken cancellationToken);
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IPaymentProcessClient
    {
        /// <exception cref="Exception">A server side error occurred.</exception>
        /// <returns>Success.</returns>
        System.Threading.Tasks.Task<Response<GetPurchaseHistoryResultDto, GetPurchaseHistoryErrorCodes>> GetPurchaseHistoryAsync(System.DateTimeOffset? fromDate, System.DateTimeOffset? toDate, System.Collections.Generic.IEnumerable<string> status, System.Collections.Generic.IEnumerable<string> methods, int? pageSize, int? pageNumber);

        /// <exception cref="Exception">A server side error occurred.</exception>
        /// <returns>Success.</returns>
        System.Threading.Tasks.Task<Response<GetPurchaseHistoryResultDto, GetPurchaseHistoryErrorCodes>> GetPurchaseHistoryAsync(System.DateTimeOffset? fromDate, System.DateTimeOffset? toDate, System.Collections.Generic.IEnumerable<string> status, System.Collections.Generic.IEnumerable<string> methods, int? pageSize, int? pageNumber, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="Exception">A server side error occurred.</exception>
        /// <returns>Success.</returns>
        System.Threading.Tasks.Task<Response<PaymentResultDto, GetPaymentResultErrorCodes>> DetailsAsync(string trxKey);

        /// <exception cref="Exception">A server side error occurred.</exception>
        /// <returns>Success.</returns>
        System.Threading.Tasks.Task<Response<PaymentResultDto, GetPaymentResultErrorCodes>> DetailsAsync(string trxKey, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="Exception">A server side error occurred.</exception>
        /// <returns>Success.</returns>
        System.Threading.Tasks.Task<Response<VerifyAppleTransactionErrorCodes>> VerifyAppleTransactionAsync(VerifyAppleTransactionRequest body);

        /// <exception cref="Exception">A server side error occurred.</exception>
        /// <returns>Success.</returns>
        System.Threading.Tasks.Task<Response<VerifyAppleTransactionErrorCodes>> VerifyAppleTransactionAsync(VerifyAppleTransactionRequest body, System.Threading.CancellationToken cancellationToken);
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IPlatformRatesClient
    {
        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<System.Collections.Generic.List<AreaRateDto>, GetCallRatesByCountryCodeErrorCodes>> CallRatesByCountryCodeAsync(string countryCode, string currency);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<System.Collections.Generic.List<AreaRateDto>, GetCallRatesByCountryCodeErrorCodes>> CallRatesByCountryCodeAsync(string countryCode, string currency, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<System.Collections.Generic.List<AreaRateDto>, GetCallRatesByDestinationNumberErrorCodes>> CallRatesByDestinationNumberAsync(string destinationNumber, string currency);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<System.Collections.Generic.List<AreaRateDto>, GetCallRatesByDestinationNumberErrorCodes>> CallRatesByDestinationNumberAsync(string destinationNumber, string currency, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<GetCallRatesByDestinationNumbersResultDto, GetCallRatesByDestinationNumbersErrorCodes>> CallRatesByDestinationNumbersAsync(System.Collections.Generic.IEnumerable<string> destinationNumbers, string currency);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<GetCallRatesByDestinationNumbersResultDto, GetCallRatesByDestinationNumbersErrorCodes>> CallRatesByDestinationNumbersAsync(System.Collections.Generic.IEnumerable<string> destinationNumbers, string currency, System.Threading.CancellationToken cancellationToken);
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IProfileClient
    {
        /// <exception cref="Exception">A server side error occurred.</exception>
        /// <returns>Returns user profile.</returns>
        System.Threading.Tasks.Task<Response<GetProfileResultDto, GetProfileErrorCodes>> ProfileGetAsync();

        /// <exception cref="Exception">A server side error occurred.</exception>
        /// <returns>Returns user profile.</returns>
        System.Threading.Tasks.Task<Response<GetProfileResultDto, GetProfileErrorCodes>> ProfileGetAsync(System.Threading.CancellationToken cancellationToken);

        /// <exception cref="Exception">A server side error occurred.</exception>
        /// <returns>Profile updated.</returns>
        System.Threading.Tasks.Task<Response<UpdateProfileErrorCodes>> ProfilePutAsync(UpdateProfileRequest body);

        /// <exception cref="Exception">A server side error occurred.</exception>
        /// <returns>Profile updated.</returns>
        System.Threading.Tasks.Task<Response<UpdateProfileErrorCodes>> ProfilePutAsync(UpdateProfileRequest body, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<UpdateNotificationTokenErrorCodes>> UpdateNotificationTokenAsync(UpdateNotificationTokenRequest body);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<UpdateNotificationTokenErrorCodes>> UpdateNotificationTokenAsync(UpdateNotificationTokenRequest body, System.Threading.CancellationToken cancellationToken);
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IUserCloudSimCardsClient
    {
        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<SendMessageResultDto, SendMessageErrorCodes>> SendMessageAsync(SendMessageRequest body);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<SendMessageResultDto, SendMessageErrorCodes>> SendMessageAsync(SendMessageRequest body, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="Exception">A server side error occurred.</exception>
        /// <returns>Message has been resent successfully.</returns>
        System.Threading.Tasks.Task<Response<ResendMessageErrorCodes>> ResendMessageAsync(ResendMessageRequest body);

        /// <exception cref="Exception">A server side error occurred.</exception>
        /// <returns>Message has been resent successfully.</returns>
        System.Threading.Tasks.Task<Response<ResendMessageErrorCodes>> ResendMessageAsync(ResendMessageRequest body, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="Exception">A server side error occurred.</exception>
        /// <returns>Returns cloud simCards.</returns>
        System.Threading.Tasks.Task<Response<GetUserSimCardsList, GetUserSimCardsErrorCodes>> MyCloudSimCardsAsync(GetUserSimCardsRequest request);

        /// <exception cref="Exception">A server side error occurred.</exception>
        /// <returns>Returns cloud simCards.</returns>
        System.Threading.Tasks.Task<Response<GetUserSimCardsList, GetUserSimCardsErrorCodes>> MyCloudSimCardsAsync(GetUserSimCardsRequest request, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<ActivateSharedSimCardErrorCodes>> ActivateSharedPortAsync(string id, ActivateSharedSimCardRequest body);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<ActivateSharedSimCardErrorCodes>> ActivateSharedPortAsync(string id, ActivateSharedSimCardRequest body, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<SimBankBindingStatus, GetSimCardPortStatusErrorCodes>> SharedPortStatusAsync(string id, GetSimCardPortStatusRequest body);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<SimBankBindingStatus, GetSimCardPortStatusErrorCodes>> SharedPortStatusAsync(string id, GetSimCardPortStatusRequest body, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<SharedPortEstimatedTimeOfArrivalResultDto, SharedPortEstimatedTimeOfArrivalErrorCodes>> SharedPortEstimatedTimeOfArrivalAsync(System.Guid id);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<SharedPortEstimatedTimeOfArrivalResultDto, SharedPortEstimatedTimeOfArrivalErrorCodes>> SharedPortEstimatedTimeOfArrivalAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<GetConversationsResultDto, GetConversationsErrorCodes>> ConversationsGetAsync(long id, int? page, int? perPage);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<GetConversationsResultDto, GetConversationsErrorCodes>> ConversationsGetAsync(long id, int? page, int? perPage, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<GetConversationMessagesResultDto, GetConversationMessagesErrorCodes>> MessagesAsync(System.Guid id, int? pageSize, int? from);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<GetConversationMessagesResultDto, GetConversationMessagesErrorCodes>> MessagesAsync(System.Guid id, int? pageSize, int? from, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<UpdateLastSeenOfConversationErrorCodes>> ConversationsPutAsync(System.Guid id, UpdateLastSeenOfConversationRequest body);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<UpdateLastSeenOfConversationErrorCodes>> ConversationsPutAsync(System.Guid id, UpdateLastSeenOfConversationRequest body, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<DeleteConversationHistoryErrorCodes>> HistoryAsync(System.Guid id);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<DeleteConversationHistoryErrorCodes>> HistoryAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<DeleteConversationMessagesErrorCodes>> DeleteMessagesAsync(System.Guid id, System.Collections.Generic.IEnumerable<System.Guid> body);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<DeleteConversationMessagesErrorCodes>> DeleteMessagesAsync(System.Guid id, System.Collections.Generic.IEnumerable<System.Guid> body, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<DeleteConversationErrorCodes>> DeleteConversationsAsync(System.Collections.Generic.IEnumerable<System.Guid> body);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<DeleteConversationErrorCodes>> DeleteConversationsAsync(System.Collections.Generic.IEnumerable<System.Guid> body, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<CloudSimInfoDto, GetCloudSimInfoErrorCodes>> InfoAsync(System.Guid id);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<CloudSimInfoDto, GetCloudSimInfoErrorCodes>> InfoAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<PurchaseAdditionalPortActivationErrorCodes>> AdditionalActivationPostAsync(System.Guid id, int? body);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<PurchaseAdditionalPortActivationErrorCodes>> AdditionalActivationPostAsync(System.Guid id, int? body, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<AdditionalPortActivationCostDto, GetAdditionalPortActivationCostErrorCodes>> AdditionalActivationGetAsync(System.Guid id);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<AdditionalPortActivationCostDto, GetAdditionalPortActivationCostErrorCodes>> AdditionalActivationGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IUserInfoClient
    {
        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<GetMobileUserInfoResultDto, GetMobileUserInfoErrorCodes>> MobileAsync();

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<GetMobileUserInfoResultDto, GetMobileUserInfoErrorCodes>> MobileAsync(System.Threading.CancellationToken cancellationToken);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<WebUserInfoResultDto, GetWebUserInfoErrorCodes>> WebAsync();

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<WebUserInfoResultDto, GetWebUserInfoErrorCodes>> WebAsync(System.Threading.CancellationToken cancellationToken);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<GetUserBalanceResultDto, GetUserBalanceErrorCodes>> BalanceAsync();

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<GetUserBalanceResultDto, GetUserBalanceErrorCodes>> BalanceAsync(System.Threading.CancellationToken cancellationToken);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<GetUserSipSettingsResultDto, GetUserSipSettingsErrorCodes>> SipSettingsAsync();

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<GetUserSipSettingsResultDto, GetUserSipSettingsErrorCodes>> SipSettingsAsync(System.Threading.CancellationToken cancellationToken);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<GetContactServiceResultDto, GetContactServiceSettingsErrorCodes>> ContactServiceSettingsAsync();

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<GetContactServiceResultDto, GetContactServiceSettingsErrorCodes>> ContactServiceSettingsAsync(System.Threading.CancellationToken cancellationToken);
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IVouchersClient
    {
        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<ExecutedVouchersList, GetExecutedVouchersErrorCodes>> VouchersAsync(int? pageNumber, int? pageSize);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<ExecutedVouchersList, GetExecutedVouchersErrorCodes>> VouchersAsync(int? pageNumber, int? pageSize, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<TopupVoucherResultDto, TopupVoucherErrorCodes>> TopupAsync(TopupVoucherRequest body);

        /// <exception cref="Exception">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Response<TopupVoucherResultDto, TopupVoucherErrorCodes>> TopupAsync(TopupVoucherRequest body, System.Threading.CancellationToken cancellationToken);
    }
}

#pragma warning restore  108
#pragma warning restore  114
#pragma warning restore  472
#pragma warning restore  612
#pragma warning restore 1573
#pragma warning restore 1591
#pragma warning restore 8073
#pragma warning restore 3016
#pragma warning restore 8603
#pragma warning restore 8604
#pragma warning restore 8625
#pragma warning restore 8765
#pragma warning restore  649
