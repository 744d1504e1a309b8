/*
 * Keeps the application's settings as one class of typed properties. Each property reads through
 * GetValue<T> with its own name as key and writes through SetValue, passing only the new value.
 * The key comes from nameof, so it is the identifier exactly as spelled, and a stored entry stays
 * tied to its property by that text alone. A few getters add a fallback with ?? that applies only
 * when the read yields null; the rest return whatever GetValue yields. The class implements
 * INotifyPropertyChanged for bound UI, and BootstrapBlazor's AutoGenerateClass attribute sets
 * searchable, sortable and filterable as the defaults for generated columns.
 */
using DORVOLIO.Extensions;
using DORVOLIO.Models.Member;
using BootstrapBlazor.Components;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using Microsoft.Extensions.Configuration;


namespace DORVOLIO.Helpers
{
    [AutoGenerateClass(Searchable = true, Sortable = true, Filterable = true)]
    public partial class AppSetting : INotifyPropertyChanged
    {
        /// <summary>
        /// Static and nullable, so it starts as null and a single value is shared by every
        /// AppSetting object and every thread in the process; any reader must allow for null until
        /// something assigns it.
        /// </summary>
        private static AppSetting? instance;
        /// <summary>
        /// Static, so one flag is shared by all AppSetting instances rather than held per object;
        /// it starts as false.
        /// </summary>
        private static bool saveBusy;
        /// <summary>
        /// Per-instance counterpart of saveBusy: each AppSetting object has its own copy, starting
        /// as false, so setting it on one object leaves the others unchanged.
        /// </summary>
        private bool saveBusyWeb;
        /// <summary>
        /// The getter passes nameof(Theme), the literal text "Theme", as the key. The setter passes
        /// only value, so the key used on write is decided inside SetValue, not on this line. Every
        /// property below repeats this shape with its own type argument.
        /// </summary>
        public int Theme { get => GetValue<int>(nameof(Theme)); set => SetValue(value); }
        /// <summary>
        /// If GetValue returns null, callers get "" instead, so string members can be called
        /// without a null check. A stored empty string passes through unchanged, because ?? tests
        /// only for null.
        /// </summary>
        public string Language { get => GetValue<string>(nameof(Language)) ?? ""; set => SetValue(value); }
        /// <summary>
        /// The fallback literal is produced on each read that finds null and is never written back.
        /// Reading the property therefore leaves the underlying entry unset until the setter is
        /// called.
        /// </summary>
        public string ApplicationFramework { get => GetValue<string>(nameof(ApplicationFramework)) ?? ".NET Framework 4.8"; set => SetValue(value); }
        /// <summary>
        /// Value-type getters such as this bool have no ?? fallback. The result for an unset key is
        /// whatever GetValue&lt;bool&gt; yields.
        /// </summary>
        public bool TableHover { get => GetValue<bool>(nameof(TableHover)); set => SetValue(value); }
        /// <summary>
        /// A plain int with no range check in this accessor, so any integer GetValue yields,
        /// negative included, reaches the caller as is.
        /// </summary>
        public int TableCellMargin { get => GetValue<int>(nameof(TableCellMargin)); set => SetValue(value); }
        /// <summary>
        /// The fallback comes from the _languageService indexer with key "API.default". It is
        /// looked up again on every read that finds null, so the text follows whatever that service
        /// returns at the time, and the getter depends on _languageService being available.
        /// </summary>
        public string TerminalDefault { get => GetValue<string>(nameof(TerminalDefault)) ?? _languageService["API.default"]; set => SetValue(value); }
        /// <summary>
        /// ShareStore and ShareCustomer are separate keys, so changing one does not affect the
        /// other.
        /// </summary>
        public bool ShareStore { get => GetValue<bool>(nameof(ShareStore)); set => SetValue(value); }
        public bool ShareCustomer { get => GetValue<bool>(nameof(ShareCustomer)); set => SetValue(value); }
        /// <summary>
        /// The InvoicePrinter_ settings here and further down are independent keys with no ??
        /// fallback in any of their getters. An unset string among them comes back as whatever
        /// GetValue yields.
        /// </summary>
        public bool InvoicePrinter_Status { get => GetValue<bool>(nameof(InvoicePrinter_Status)); set => SetValue(value); }
        public string InvoicePrinter_Title { get => GetValue<string>(nameof(InvoicePrinter_Title)); set => SetValue(value); }
        public string InvoicePrinter_SubTitle { get => GetValue<string>(nameof(InvoicePrinter_SubTitle)); set => SetValue(value); }
        public string InvoicePrinter_InvoiceHeader { get => GetValue<string>(nameof(InvoicePrinter_InvoiceHeader)); set => SetValue(value); }
        public string InvoicePrinter_InvoiceHeaderTitle { get => GetValue<string>(nameof(InvoicePrinter_InvoiceHeaderTitle)); set => SetValue(value); }
        public string InvoicePrinter_InvoiceFooter { get => GetValue<string>(nameof(InvoicePrinter_InvoiceFooter)); set => SetValue(value); }
        /// <summary>
        /// The footer image, the signature image and their titles are each stored as plain strings.
        /// Any reading of their content happens outside these accessors.
        /// </summary>
        public string InvoicePrinter_ImageFooter { get => GetValue<string>(nameof(InvoicePrinter_ImageFooter)); set => SetValue(value); }
        public string InvoicePrinter_ImageFooterSignature { get => GetValue<string>(nameof(InvoicePrinter_ImageFooterSignature)); set => SetValue(value); }
        public string InvoicePrinter_SignatureTitle { get => GetValue<string>(nameof(InvoicePrinter_SignatureTitle)); set => SetValue(value); }
        public string InvoicePrinter_InvoiceFooterText { get => GetValue<string>(nameof(InvoicePrinter_InvoiceFooterText)); set => SetValue(value); }
        public string InvoicePrinter_InvoiceFooterTextBold { get => GetValue<string>(nameof(InvoicePrinter_InvoiceFooterTextBold)); set => SetValue(value); }
        /// <summary>
        /// This flag and the QR flags below are separate booleans; turning on InvoicePrinter_QR
        /// does not set InvoicePrinter_QrProveedor or InvoicePrinter_QrReceptor.
        /// </summary>
        public bool InvoicePrinter_Cufe { get => GetValue<bool>(nameof(InvoicePrinter_Cufe)); set => SetValue(value); }
        public bool InvoicePrinter_QR { get => GetValue<bool>(nameof(InvoicePrinter_QR)); set => SetValue(value); }
        public bool InvoicePrinter_QrProveedor { get => GetValue<bool>(nameof(InvoicePrinter_QrProveedor)); set => SetValue(value); }
        public bool InvoicePrinter_QrReceptor { get => GetValue<bool>(nameof(InvoicePrinter_QrReceptor)); set => SetValue(value); }
        public bool InvoicePrinter_ShowCurrency { get => GetValue<bool>(nameof(InvoicePrinter_ShowCurrency)); set => SetValue(value); }
        /// <summary>
        /// An int identifier read without a fallback, kept apart from the string codes that follow.
        /// </summary>
        public int SoftwareId { get => GetValue<int>(nameof(SoftwareId)); set => SetValue(value); }
        /// <summary>
        /// These codes and tokens go through the same GetValue/SetValue pair as every other
        /// setting; nothing in this class handles them differently.
        /// </summary>
        public string SoftwareSecurityCode { get => GetValue<string>(nameof(SoftwareSecurityCode)); set => SetValue(value); }
        public string SoftwarePin { get => GetValue<string>(nameof(SoftwarePin)); set => SetValue(value); }
        public string PDFCertifyToken { get => GetValue<string>(nameof(PDFCertifyToken)); set => SetValue(value); }
        public string WalkMeUrl { get => GetValue<string>(nameof(WalkMeUrl)); set => SetValue(value); }
        /// <summary>
        /// A single string even though the name is plural, so splitting it into several numbers is
        /// left to callers.
        /// </summary>
        public string SenderPhones { get => GetValue<string>(nameof(SenderPhones)); set => SetValue(value); }
        public string SupportPin { get => GetValue<string>(nameof(SupportPin)); set => SetValue(value); }
        public bool AllowIncreaseInventoryForNegativeLines { get => GetValue<bool>(nameof(AllowIncreaseInventoryForNegativeLines)); set => SetValue(value); }
        /// <summary>
        /// Each ShowLinkButton flag is its own key. Toggling one leaves the rest as they were, so a
        /// view that shows several buttons has to read each flag separately.
        /// </summary>
        public bool ShowLinkButtonDelete { get => GetValue<bool>(nameof(ShowLinkButtonDelete)); set => SetValue(value); }
        public bool ShowLinkButtonCancel { get => GetValue<bool>(nameof(ShowLinkButtonCancel)); set => SetValue(value); }
        public bool ShowLinkButtonInvoice { get => GetValue<bool>(nameof(ShowLinkButtonInvoice)); set => SetValue(value); }
        public bool ShowLinkButtonOrder { get => GetValue<bool>(nameof(ShowLinkButtonOrder)); set => SetValue(value); }
        public bool ShowLinkButtonPayments { get => GetValue<bool>(nameof(ShowLinkButtonPayments)); set => SetValue(value); }
        public bool ShowLinkButtonReEmail { get => GetValue<bool>(nameof(ShowLinkButtonReEmail)); set => SetValue(value); }
        public bool ShowLinkButtonReDocument { get => GetValue<bool>(nameof(ShowLinkButtonReDocument)); set => SetValue(value); }
        public bool ShowLinkButtonReZip { get => GetValue<bool>(nameof(ShowLinkButtonReZip)); set => SetValue(value); }
        public bool ShowLinkButtonConsult { get => GetValue<bool>(nameof(ShowLinkButtonConsult)); set => SetValue(value); }
        public bool ShowLinkButtonReCufe { get => GetValue<bool>(nameof(ShowLinkButtonReCufe)); set => SetValue(value); }
        public bool ShowLinkButtonRefresh { get => GetValue<bool>(nameof(ShowLinkButtonRefresh)); set => SetValue(value); }
        public bool ShowLinkButtonExcel { get => GetValue<bool>(nameof(ShowLinkButtonExcel)); set => SetValue(value); }
        /// <summary>
        /// Declared string?, so callers must handle null. It is stored apart from
        /// TableFontSizeNumber further down, and writing one does not change the other.
        /// </summary>
        public string? TableFontSize { get => GetValue<string>(nameof(TableFontSize)); set => SetValue(value); }
        public string? TableCellVerticalAlign { get => GetValue<string>(nameof(TableCellVerticalAlign)); set => SetValue(value); }
        public bool ShowListApproximateTotal { get => GetValue<bool>(nameof(ShowListApproximateTotal)); set => SetValue(value); }
        /// <summary>
        /// The SMTP host, port, user, encryption, credential provider and API key are separate
        /// entries. Changing the host does not reset the port or the user.
        /// </summary>
        public string SmtpHost { get => GetValue<string>(nameof(SmtpHost)); set => SetValue(value); }
        /// <summary>
        /// No range check happens in this accessor; whatever int GetValue yields is handed to the
        /// mail code, including values outside a TCP port's 0 to 65535 range.
        /// </summary>
        public int SmtpPort { get => GetValue<int>(nameof(SmtpPort)); set => SetValue(value); }
        public string SmtpUser { get => GetValue<string>(nameof(SmtpUser)); set => SetValue(value); }
        public string? SmtpEncryption { get => GetValue<string>(nameof(SmtpEncryption)); set => SetValue(value); }
        public string SmtpCredentialProvider { get => GetValue<string>(nameof(SmtpCredentialProvider)); set => SetValue(value); }
        /// <summary>
        /// The enabling flag and SmtpApiKey below are independent keys. Clearing the flag leaves
        /// the stored key in place.
        /// </summary>
        public bool EnableWebJobSmtpApiKey { get => GetValue<bool>(nameof(EnableWebJobSmtpApiKey)); set => SetValue(value); }
        public string SmtpApiKey { get => GetValue<string>(nameof(SmtpApiKey)); set => SetValue(value); }
        /// <summary>
        /// Nullable string, so an unset token can reach callers as null.
        /// </summary>
        public string? TokenApi { get => GetValue<string>(nameof(TokenApi)); set => SetValue(value); }
        public bool DebitNoteWithLines { get => GetValue<bool>(nameof(DebitNoteWithLines)); set => SetValue(value); }

        /// <summary>
        /// Each credit-note setting and its DefaultCode partner below are separate nullable
        /// strings. Setting one does not fill in the other.
        /// </summary>
        public string? CreditNoteExcessPayment { get => GetValue<string>(nameof(CreditNoteExcessPayment)); set => SetValue(value); }
        public string? CreditNoteWithoutSalesInvoice { get => GetValue<string>(nameof(CreditNoteWithoutSalesInvoice)); set => SetValue(value); }
        public string? CreditNoteExcessPaymentDefaultCode { get => GetValue<string>(nameof(CreditNoteExcessPaymentDefaultCode)); set => SetValue(value); }
        public string? CreditNoteWithoutSalesInvoiceDefaultCode { get => GetValue<string>(nameof(CreditNoteWithoutSalesInvoiceDefaultCode)); set => SetValue(value); }
        public string? RowNumberFormat { get => GetValue<string>(nameof(RowNumberFormat)); set => SetValue(value); }
        public bool SinDeduccionesEquivalente105 { get => GetValue<bool>(nameof(SinDeduccionesEquivalente105)); set => SetValue(value); }
        /// <summary>
        /// The numeric font size is kept as an int, separate from the string TableFontSize above.
        /// </summary>
        public int TableFontSizeNumber { get => GetValue<int>(nameof(TableFontSizeNumber)); set => SetValue(value); }
        public int ChartSize { get => GetValue<int>(nameof(ChartSize)); set => SetValue(value); }
        /// <summary>
        /// The count and SendMailFrequencyTimeUnit on the next line are separate keys. Changing the
        /// unit does not rescale the count, so a count of 5 means 5 of whatever unit is stored at
        /// the time.
        /// </summary>
        public int SendMailFrequencyCount { get => GetValue<int>(nameof(SendMailFrequencyCount)); set => SetValue(value); }
        public string SendMailFrequencyTimeUnit { get => GetValue<string>(nameof(SendMailFrequencyTimeUnit)); set => SetValue(value); }
        /// <summary>
        /// An int read without a fallback; its unit is not fixed by this accessor.
        /// </summary>
        public int APIWarningTime { get => GetValue<int>(nameof(APIWarningTime)); set => SetValue(value); }
        /// <summary>
        /// These resolution dates are kept as text (string?), unlike ResolutionCAESFrom and
        /// ResolutionCAESTo further down, which are DateTime?. Parsing and format checking are left
        /// to the caller.
        /// </summary>
        public string? ResolutionDate { get => GetValue<string>(nameof(ResolutionDate)); set => SetValue(value); }
        public string? ResolutionDateTo { get => GetValue<string>(nameof(ResolutionDateTo)); set => SetValue(value); }
        public bool IncomePaymentMethodCalculateExchangeRatePayment { get => GetValue<bool>(nameof(IncomePaymentMethodCalculateExchangeRatePayment)); set => SetValue(value); }
        public bool AllowPurchaseWhenInventoryIsZero { get => GetValue<bool>(nameof(AllowPurchaseWhenInventoryIsZero)); set => SetValue(value); }
        public bool ListBatchDownloadFromServerMenu { get => GetValue<bool>(nameof(ListBatchDownloadFromServerMenu)); set => SetValue(value); }
        public bool ShowStoreOnProductItemDescriptionProductTable { get => GetValue<bool>(nameof(ShowStoreOnProductItemDescriptionProductTable)); set => SetValue(value); }
        public bool ShowLineForReferenceAdditionalDoument { get => GetValue<bool>(nameof(ShowLineForReferenceAdditionalDoument)); set => SetValue(value); }
        public bool ShowPatientsMenu { get => GetValue<bool>(nameof(ShowPatientsMenu)); set => SetValue(value); }
        public bool ShowAcquirerOnBillInformation { get => GetValue<bool>(nameof(ShowAcquirerOnBillInformation)); set => SetValue(value); }
        public bool LogAll { get => GetValue<bool>(nameof(LogAll)); set => SetValue(value); }
        public bool LogDownload { get => GetValue<bool>(nameof(LogDownload)); set => SetValue(value); }
        public bool LogShowOtherUsers { get => GetValue<bool>(nameof(LogShowOtherUsers)); set => SetValue(value); }
        /// <summary>
        /// The cut-off date is also text, so comparing it with a DateTime needs a parse first, for
        /// example with DateTime.TryParse, which returns false on null or unparsable input.
        /// </summary>
        public string? LogCutOffDate { get => GetValue<string>(nameof(LogCutOffDate)); set => SetValue(value); }
        public bool ListKeepFiltersWhenLeavingIndex { get => GetValue<bool>(nameof(ListKeepFiltersWhenLeavingIndex)); set => SetValue(value); }
        public bool HideBillsActionsColumn { get => GetValue<bool>(nameof(HideBillsActionsColumn)); set => SetValue(value); }
        public bool DateManuallyChanged { get => GetValue<bool>(nameof(DateManuallyChanged)); set => SetValue(value); }
        public bool ListaAppendNombreAtencion { get => GetValue<bool>(nameof(ListaAppendNombreAtencion)); set => SetValue(value); }
        public bool InventoryRequested { get => GetValue<bool>(nameof(InventoryRequested)); set => SetValue(value); }
        public bool UseMailKit { get => GetValue<bool>(nameof(UseMailKit)); set => SetValue(value); }
        public bool EnableClusterWebJob { get => GetValue<bool>(nameof(EnableClusterWebJob)); set => SetValue(value); }
        /// <summary>
        /// Height and width are separate int keys; nothing here keeps them in any ratio.
        /// </summary>
        public int ConsultTrackIdHeight { get => GetValue<int>(nameof(ConsultTrackIdHeight)); set => SetValue(value); }
        public int ConsultTrackIdWidth { get => GetValue<int>(nameof(ConsultTrackIdWidth)); set => SetValue(value); }
        public bool DebitNoteWithoutSalesInvoice { get => GetValue<bool>(nameof(DebitNoteWithoutSalesInvoice)); set => SetValue(value); }
        public bool UseSoftwarePinColumn { get => GetValue<bool>(nameof(UseSoftwarePinColumn)); set => SetValue(value); }
        public bool ClockFormat12 { get => GetValue<bool>(nameof(ClockFormat12)); set => SetValue(value); }
        public bool FEEGroupByDate { get => GetValue<bool>(nameof(FEEGroupByDate)); set => SetValue(value); }
        public bool UseFixedExchangeRate { get => GetValue<bool>(nameof(UseFixedExchangeRate)); set => SetValue(value); }
        public bool UseExchangeRateSpreadsheet { get => GetValue<bool>(nameof(UseExchangeRateSpreadsheet)); set => SetValue(value); }
        /// <summary>
        /// Nullable string, so a caller building CSV or Excel output must choose a separator itself
        /// when this is null.
        /// </summary>
        public string? ExcelSeparator { get => GetValue<string>(nameof(ExcelSeparator)); set => SetValue(value); }
        public string ExchangeRateUrl { get => GetValue<string>(nameof(ExchangeRateUrl)); set => SetValue(value); }
        public string? ExchangeRateNameCSV { get => GetValue<string>(nameof(ExchangeRateNameCSV)); set => SetValue(value); }
        /// <summary>
        /// GetValue is asked for DateTime?, so the result may be null. Check HasValue before
        /// reading Value, which throws InvalidOperationException when there is no value.
        /// </summary>
        public DateTime? ExchangeRateUpdateDate { get => GetValue<DateTime?>(nameof(ExchangeRateUpdateDate)); set => SetValue(value); }
        public string ExchangeRateCurrencies { get => GetValue<string>(nameof(ExchangeRateCurrencies)); set => SetValue(value); }
        /// <summary>
        /// Both waiting-list timestamps are DateTime? as well and need the same HasValue check
        /// before use.
        /// </summary>
        public DateTime? MailWaitingListUpdatedDatetime { get => GetValue<DateTime?>(nameof(MailWaitingListUpdatedDatetime)); set => SetValue(value); }
        public DateTime? SessionsWaitingListUpdatedDatetime { get => GetValue<DateTime?>(nameof(SessionsWaitingListUpdatedDatetime)); set => SetValue(value); }
        /// <summary>
        /// decimal represents base-10 fractions such as 4000.25 exactly, unlike double. The getter
        /// adds no fallback, so an unset rate is whatever GetValue&lt;decimal&gt; yields.
        /// </summary>
        public decimal ExchangeRateTRM { get => GetValue<decimal>(nameof(ExchangeRateTRM)); set => SetValue(value); }
        public bool UseTicketBAI { get => GetValue<bool>(nameof(UseTicketBAI)); set => SetValue(value); }
        /// <summary>
        /// nameof gives the key "template" in lower case, exactly as declared, unlike the
        /// PascalCase keys around it. Renaming the property, even just its casing, changes the key
        /// text passed to GetValue.
        /// </summary>
        public string template { get => GetValue<string>(nameof(template)); set => SetValue(value); }
        public bool UseZipHistoryDocuments { get => GetValue<bool>(nameof(UseZipHistoryDocuments)); set => SetValue(value); }
        public bool EMail_UseEmail { get => GetValue<bool>(nameof(EMail_UseEmail)); set => SetValue(value); }
        public bool ShowTaxTotalOnBuyProducts { get => GetValue<bool>(nameof(ShowTaxTotalOnBuyProducts)); set => SetValue(value); }
        public bool AutoInsertMeasurementUnit { get => GetValue<bool>(nameof(AutoInsertMeasurementUnit)); set => SetValue(value); }
        /// <summary>
        /// The field name and the update time on the next line are stored as strings; the time is
        /// not a DateTime, so it has to be parsed before any comparison.
        /// </summary>
        public string ExchangeRateBasedOnField { get => GetValue<string>(nameof(ExchangeRateBasedOnField)); set => SetValue(value); }
        public string ExchangeRateUpdateTime { get => GetValue<string>(nameof(ExchangeRateUpdateTime)); set => SetValue(value); }
        public bool ListShowMeasurementUnitOnColumn { get => GetValue<bool>(nameof(ListShowMeasurementUnitOnColumn)); set => SetValue(value); }
        public bool HideReceptorEmail { get => GetValue<bool>(nameof(HideReceptorEmail)); set => SetValue(value); }
        public bool WorkText { get => GetValue<bool>(nameof(WorkText)); set => SetValue(value); }
        public bool EmptyPayload { get => GetValue<bool>(nameof(EmptyPayload)); set => SetValue(value); }
        public bool InfoFormaPago { get => GetValue<bool>(nameof(InfoFormaPago)); set => SetValue(value); }
        public bool InfoNroVencimientos { get => GetValue<bool>(nameof(InfoNroVencimientos)); set => SetValue(value); }
        public bool InfoFechaVencimiento { get => GetValue<bool>(nameof(InfoFechaVencimiento)); set => SetValue(value); }
        public bool InfoTipoNota { get => GetValue<bool>(nameof(InfoTipoNota)); set => SetValue(value); }
        public bool ClassicUI { get => GetValue<bool>(nameof(ClassicUI)); set => SetValue(value); }
        public bool InventoryControl { get => GetValue<bool>(nameof(InventoryControl)); set => SetValue(value); }
        public bool InventoryMenu { get => GetValue<bool>(nameof(InventoryMenu)); set => SetValue(value); }
        public bool ShowConsultOnline { get => GetValue<bool>(nameof(ShowConsultOnline)); set => SetValue(value); }
        /// <summary>
        /// A 64-bit long, so values past int's limit of 2,147,483,647 still fit.
        /// </summary>
        public long HiddenField1 { get => GetValue<long>(nameof(HiddenField1)); set => SetValue(value); }
        public bool ShowListPayrollDate { get => GetValue<bool>(nameof(ShowListPayrollDate)); set => SetValue(value); }
        public bool ShowNumberExceedsTax { get => GetValue<bool>(nameof(ShowNumberExceedsTax)); set => SetValue(value); }
        public bool ShowTaxBaseOnTaxColumn { get => GetValue<bool>(nameof(ShowTaxBaseOnTaxColumn)); set => SetValue(value); }
        public bool ListDisplayFullDocumentNumberOnPrefix { get => GetValue<bool>(nameof(ListDisplayFullDocumentNumberOnPrefix)); set => SetValue(value); }
        public bool ListEmitterEmailOnSender { get => GetValue<bool>(nameof(ListEmitterEmailOnSender)); set => SetValue(value); }
        public bool ShowButtonSendConfigurationEmail { get => GetValue<bool>(nameof(ShowButtonSendConfigurationEmail)); set => SetValue(value); }
        public bool SkipSameDateError { get => GetValue<bool>(nameof(SkipSameDateError)); set => SetValue(value); }
        public bool OmitPreviousYearSalesDate { get => GetValue<bool>(nameof(OmitPreviousYearSalesDate)); set => SetValue(value); }
        public bool ListAttachmentsRelatedToTheDocument { get => GetValue<bool>(nameof(ListAttachmentsRelatedToTheDocument)); set => SetValue(value); }
        /// <summary>
        /// When the stored value is null, the getter returns the Every1Min member of
        /// EstablishingScheduleForDistributedCalls. As with the other fallbacks, the value is not
        /// written back.
        /// </summary>
        public string EstablishSchedule { get => GetValue<string>(nameof(EstablishSchedule)) ?? EstablishingScheduleForDistributedCalls.Every1Min; set => SetValue(value); }
        public bool InvoicePrinter_ShowDescription { get => GetValue<bool>(nameof(InvoicePrinter_ShowDescription)); set => SetValue(value); }
        public bool InvoicePrinter_PDFBasic { get => GetValue<bool>(nameof(InvoicePrinter_PDFBasic)); set => SetValue(value); }
        public string? InvoicePrinter_Fonts { get => GetValue<string>(nameof(InvoicePrinter_Fonts)); set => SetValue(value); }
        public string? InvoicePrinter_PatientHeader { get => GetValue<string>(nameof(InvoicePrinter_PatientHeader)); set => SetValue(value); }
        public string? InvoicePrinter_SellersHeader { get => GetValue<string>(nameof(InvoicePrinter_SellersHeader)); set => SetValue(value); }
        public string? InvoicePrinter_ExchangeRateHeader { get => GetValue<string>(nameof(InvoicePrinter_ExchangeRateHeader)); set => SetValue(value); }
        public string? StatusBillsDefaultSort { get => GetValue<string>(nameof(StatusBillsDefaultSort)); set => SetValue(value); }
        /// <summary>
        /// From here the InvoicePrinter_ entries are plain non-nullable string declarations without
        /// fallbacks, like the earlier ones.
        /// </summary>
        public string InvoicePrinter_HeaderTitles { get => GetValue<string>(nameof(InvoicePrinter_HeaderTitles)); set => SetValue(value); }
        public string InvoicePrinter_DigitalSignature { get => GetValue<string>(nameof(InvoicePrinter_DigitalSignature)); set => SetValue(value); }
        public string InvoicePrinter_PrintField { get => GetValue<string>(nameof(InvoicePrinter_PrintField)); set => SetValue(value); }
        public string InvoicePrinter_DeliveryPlace { get => GetValue<string>(nameof(InvoicePrinter_DeliveryPlace)); set => SetValue(value); }
        public string InvoicePrinter_Tender { get => GetValue<string>(nameof(InvoicePrinter_Tender)); set => SetValue(value); }
        public string InvoicePrinter_CompanyTitle { get => GetValue<string>(nameof(InvoicePrinter_CompanyTitle)); set => SetValue(value); }
        public string InvoicePrinter_RegistrationBehalfOf { get => GetValue<string>(nameof(InvoicePrinter_RegistrationBehalfOf)); set => SetValue(value); }
        public string InvoicePrinter_Notes { get => GetValue<string>(nameof(InvoicePrinter_Notes)); set => SetValue(value); }
        /// <summary>
        /// The height is held as a string with "" as the fallback, so a caller parsing it as a
        /// number must handle the empty case; int.TryParse("", out _) returns false.
        /// </summary>
        public string PrintingTicket_Height { get => GetValue<string>(nameof(PrintingTicket_Height)) ?? ""; set => SetValue(value); }
        public bool SellerUseCufeInPrinters { get => GetValue<bool>(nameof(SellerUseCufeInPrinters)); set => SetValue(value); }
        public string SendMail_LogStorage { get => GetValue<string>(nameof(SendMail_LogStorage)); set => SetValue(value); }
        public bool EmailDisableHTMLEncode { get => GetValue<bool>(nameof(EmailDisableHTMLEncode)); set => SetValue(value); }
        /// <summary>
        /// This hours string, EstablishSchedule above and
        /// ChangeTimeFormatDistributedCallSchedulingCode below are three independent keys. Updating
        /// one does not rewrite the others.
        /// </summary>
        public string EstablishingScheduleForDistributedCallsHours { get => GetValue<string>(nameof(EstablishingScheduleForDistributedCallsHours)); set => SetValue(value); }
        public bool WriteTrackIdInTheFEPDF { get => GetValue<bool>(nameof(WriteTrackIdInTheFEPDF)); set => SetValue(value); }
        /// <summary>
        /// The template path and the two description keys below are plain strings; resolving them
        /// to files or text happens outside this class.
        /// </summary>
        public string InvoicePrinter_TemplatePath { get => GetValue<string>(nameof(InvoicePrinter_TemplatePath)); set => SetValue(value); }
        public string InvoicePrinter_DocumentCufeDescriptionKey { get => GetValue<string>(nameof(InvoicePrinter_DocumentCufeDescriptionKey)); set => SetValue(value); }
        public string InvoicePrinter_DocumentCude { get => GetValue<string>(nameof(InvoicePrinter_DocumentCude)); set => SetValue(value); }
        public string InvoicePrinter_Logo { get => GetValue<string>(nameof(InvoicePrinter_Logo)); set => SetValue(value); }
        public string InvoicePrinter_DocumentCudeDescriptionKey { get => GetValue<string>(nameof(InvoicePrinter_DocumentCudeDescriptionKey)); set => SetValue(value); }
        /// <summary>
        /// Held as a string. Turning it into bytes, for example with Convert.FromBase64String,
        /// happens outside these accessors.
        /// </summary>
        public string CertificateBase64 { get => GetValue<string>(nameof(CertificateBase64)); set => SetValue(value); }
        /// <summary>
        /// The integration flag and the inActive flag on the next line are independent. The URL,
        /// work unit code and API key for the same integration are separate keys further down.
        /// </summary>
        public bool IntegrationWithOtherApp { get => GetValue<bool>(nameof(IntegrationWithOtherApp)); set => SetValue(value); }
        public bool IntegrationWithOtherApp_StorePreload_inActive { get => GetValue<bool>(nameof(IntegrationWithOtherApp_StorePreload_inActive)); set => SetValue(value); }
        public bool SendMail_DelayBetweenMails { get => GetValue<bool>(nameof(SendMail_DelayBetweenMails)); set => SetValue(value); }
        public bool SequenceComments { get => GetValue<bool>(nameof(SequenceComments)); set => SetValue(value); }
        public bool ListAllowDownloadInconsistencies { get => GetValue<bool>(nameof(ListAllowDownloadInconsistencies)); set => SetValue(value); }
        public bool ResetInformationPublisher { get => GetValue<bool>(nameof(ResetInformationPublisher)); set => SetValue(value); }
        public bool HidePbulishOnDIANButton { get => GetValue<bool>(nameof(HidePbulishOnDIANButton)); set => SetValue(value); }
        public bool HideTotalToPayOnTicket { get => GetValue<bool>(nameof(HideTotalToPayOnTicket)); set => SetValue(value); }
        public bool SFEExportPageFormat { get => GetValue<bool>(nameof(SFEExportPageFormat)); set => SetValue(value); }
        public bool HideBillsWithPaidExpiredDays { get => GetValue<bool>(nameof(HideBillsWithPaidExpiredDays)); set => SetValue(value); }
        public bool HideSendingDateInThePDF { get => GetValue<bool>(nameof(HideSendingDateInThePDF)); set => SetValue(value); }
        public bool EnableDocumentJobScheduling { get => GetValue<bool>(nameof(EnableDocumentJobScheduling)); set => SetValue(value); }
        /// <summary>
        /// A boolean switch kept apart from the hours string it relates to by name.
        /// </summary>
        public bool ChangeTimeFormatDistributedCallSchedulingCode { get => GetValue<bool>(nameof(ChangeTimeFormatDistributedCallSchedulingCode)); set => SetValue(value); }
        public string InvoicePrinter_ContractIdentification { get => GetValue<string>(nameof(InvoicePrinter_ContractIdentification)); set => SetValue(value); }
        public string InvoicePrinter_ProjectIdentification { get => GetValue<string>(nameof(InvoicePrinter_ProjectIdentification)); set => SetValue(value); }
        public string InvoicePrinter_ReferenceDocument { get => GetValue<string>(nameof(InvoicePrinter_ReferenceDocument)); set => SetValue(value); }
        public string InvoicePrinter_NoteInFooter { get => GetValue<string>(nameof(InvoicePrinter_NoteInFooter)); set => SetValue(value); }
        public bool InvoicePrinter_PrintTitle { get => GetValue<bool>(nameof(InvoicePrinter_PrintTitle)); set => SetValue(value); }
        public bool InvoicePrinter_ExpeditionHeader { get => GetValue<bool>(nameof(InvoicePrinter_ExpeditionHeader)); set => SetValue(value); }
        public bool InvoicePrinter_ShowBarcodeInFooter { get => GetValue<bool>(nameof(InvoicePrinter_ShowBarcodeInFooter)); set => SetValue(value); }
        public bool InvoicePrinter_ImageWithTransparency { get => GetValue<bool>(nameof(InvoicePrinter_ImageWithTransparency)); set => SetValue(value); }
        public bool InvoicePrinter_SelloEdicom { get => GetValue<bool>(nameof(InvoicePrinter_SelloEdicom)); set => SetValue(value); }
        public bool SendMail_SenderMustCorrespondToEmitter { get => GetValue<bool>(nameof(SendMail_SenderMustCorrespondToEmitter)); set => SetValue(value); }
        public bool InvoicePrinter_FooterWithTransparency { get => GetValue<bool>(nameof(InvoicePrinter_FooterWithTransparency)); set => SetValue(value); }
        public bool InvoicePrinter_FooterSignatureWithTransparency { get => GetValue<bool>(nameof(InvoicePrinter_FooterSignatureWithTransparency)); set => SetValue(value); }
        public bool ShowPaginator { get => GetValue<bool>(nameof(ShowPaginator)); set => SetValue(value); }
        /// <summary>
        /// The certificate file and its password are two separate entries. Writing a new file does
        /// not clear or replace the stored password.
        /// </summary>
        public string StoreCertificateFileBase64 { get => GetValue<string>(nameof(StoreCertificateFileBase64)); set => SetValue(value); }
        public string StoreCertificatePassword { get => GetValue<string>(nameof(StoreCertificatePassword)); set => SetValue(value); }
        public bool UseTechnologyProvider { get => GetValue<bool>(nameof(UseTechnologyProvider)); set => SetValue(value); }
        public bool CollapseLeftClassic { get => GetValue<bool>(nameof(CollapseLeftClassic)); set => SetValue(value); }
        public bool PersonalizeDemo { get => GetValue<bool>(nameof(PersonalizeDemo)); set => SetValue(value); }
        public bool CloseSessionWhenChangingOptions { get => GetValue<bool>(nameof(CloseSessionWhenChangingOptions)); set => SetValue(value); }
        public bool TimestampEvent { get => GetValue<bool>(nameof(TimestampEvent)); set => SetValue(value); }
        public bool HideDocumentTypeColumn { get => GetValue<bool>(nameof(HideDocumentTypeColumn)); set => SetValue(value); }
        public bool HideCloseSessionButton { get => GetValue<bool>(nameof(HideCloseSessionButton)); set => SetValue(value); }
        public bool InvoicePrinter_DescriptionText { get => GetValue<bool>(nameof(InvoicePrinter_DescriptionText)); set => SetValue(value); }
        public bool LightDarkModeButton { get => GetValue<bool>(nameof(LightDarkModeButton)); set => SetValue(value); }
        public bool PrintHoursSendTitle { get => GetValue<bool>(nameof(PrintHoursSendTitle)); set => SetValue(value); }
        public bool UseStoreCertificateUntilItExpires { get => GetValue<bool>(nameof(UseStoreCertificateUntilItExpires)); set => SetValue(value); }
        public bool UseOldDIANProfileStructure { get => GetValue<bool>(nameof(UseOldDIANProfileStructure)); set => SetValue(value); }
        public bool UseAutomaticYear { get => GetValue<bool>(nameof(UseAutomaticYear)); set => SetValue(value); }
        public bool UseCAES { get => GetValue<bool>(nameof(UseCAES)); set => SetValue(value); }
        public bool IsAutomaticPilotForAdvancedUser { get => GetValue<bool>(nameof(IsAutomaticPilotForAdvancedUser)); set => SetValue(value); }
        public bool BackendVersionIncrease { get => GetValue<bool>(nameof(BackendVersionIncrease)); set => SetValue(value); }
        /// <summary>
        /// Declared To before From. The getters do not check that From is not after To, so any
        /// ordering rule belongs to the caller.
        /// </summary>
        public DateTime? ResolutionCAESTo { get => GetValue<DateTime?>(nameof(ResolutionCAESTo)); set => SetValue(value); }
        public DateTime? ResolutionCAESFrom { get => GetValue<DateTime?>(nameof(ResolutionCAESFrom)); set => SetValue(value); }
        public bool UseOnlyIdentificationNumber { get => GetValue<bool>(nameof(UseOnlyIdentificationNumber)); set => SetValue(value); }
        public bool ConsultAllCausedRejections { get => GetValue<bool>(nameof(ConsultAllCausedRejections)); set => SetValue(value); }
        public bool IsAutomaticPilot { get => GetValue<bool>(nameof(IsAutomaticPilot)); set => SetValue(value); }
        public bool UseNegativeQuantityCUNE { get => GetValue<bool>(nameof(UseNegativeQuantityCUNE)); set => SetValue(value); }
        public bool MergeDuplicateItemsInTheXML { get => GetValue<bool>(nameof(MergeDuplicateItemsInTheXML)); set => SetValue(value); }
        public bool EnableExportVisible { get => GetValue<bool>(nameof(EnableExportVisible)); set => SetValue(value); }
        /// <summary>
        /// The keys here are the identifiers as written, so TransportationIPrinter_ and
        /// InvocePrinter_ entries do not share the InvoicePrinter_ prefix and a search by that
        /// prefix misses them.
        /// </summary>
        public bool TransportationIPrinter_CompanyInformation { get => GetValue<bool>(nameof(TransportationIPrinter_CompanyInformation)); set => SetValue(value); }
        public bool InvoicePrinter_PrintQuantity { get => GetValue<bool>(nameof(InvoicePrinter_PrintQuantity)); set => SetValue(value); }
        public bool InvocePrinter_HideDependingCurrency { get => GetValue<bool>(nameof(InvocePrinter_HideDependingCurrency)); set => SetValue(value); }
        public bool InvoicePrinter_SenderEmailSupport { get => GetValue<bool>(nameof(InvoicePrinter_SenderEmailSupport)); set => SetValue(value); }
        public bool HideCopyOrSendInvoice { get => GetValue<bool>(nameof(HideCopyOrSendInvoice)); set => SetValue(value); }
        public bool AllowExpeditionLessInventoryQuantity { get => GetValue<bool>(nameof(AllowExpeditionLessInventoryQuantity)); set => SetValue(value); }
        public bool SendEmailMultipleReceiver { get => GetValue<bool>(nameof(SendEmailMultipleReceiver)); set => SetValue(value); }
        /// <summary>
        /// The sender address, its password and its status (further down) are separate string
        /// entries. Changing the address does not reset the other two.
        /// </summary>
        public string SMTPNotificationSenderEmail { get => GetValue<string>(nameof(SMTPNotificationSenderEmail)); set => SetValue(value); }
        public bool HideNoteFieldOnPaymentForm { get => GetValue<bool>(nameof(HideNoteFieldOnPaymentForm)); set => SetValue(value); }
        public bool UseNegativeNumberOnWithholdingTaxesCurrencyLine { get => GetValue<bool>(nameof(UseNegativeNumberOnWithholdingTaxesCurrencyLine)); set => SetValue(value); }
        public bool LimitPDFPageToOnlyOnePage { get => GetValue<bool>(nameof(LimitPDFPageToOnlyOnePage)); set => SetValue(value); }
        public bool CheckCustomerNameWhenSaving { get => GetValue<bool>(nameof(CheckCustomerNameWhenSaving)); set => SetValue(value); }
        public bool CalculatePriceWithoutTaxWhenPriceIsZero { get => GetValue<bool>(nameof(CalculatePriceWithoutTaxWhenPriceIsZero)); set => SetValue(value); }
        public bool SendEmailToSenderEmail { get => GetValue<bool>(nameof(SendEmailToSenderEmail)); set => SetValue(value); }
        public bool EMail_LogoFormat_Web { get => GetValue<bool>(nameof(EMail_LogoFormat_Web)); set => SetValue(value); }
        public bool DocumentViewer_LogoFormat_Web { get => GetValue<bool>(nameof(DocumentViewer_LogoFormat_Web)); set => SetValue(value); }
        public bool LoadDocuments { get => GetValue<bool>(nameof(LoadDocuments)); set => SetValue(value); }
        public bool AcceptDocument_TestMode { get => GetValue<bool>(nameof(AcceptDocument_TestMode)); set => SetValue(value); }
        public bool CheckSoftwareOnEvent { get => GetValue<bool>(nameof(CheckSoftwareOnEvent)); set => SetValue(value); }
        public bool CheckReceptorCardOnEvent { get => GetValue<bool>(nameof(CheckReceptorCardOnEvent)); set => SetValue(value); }
        public bool ShowNameOnCustomersList { get => GetValue<bool>(nameof(ShowNameOnCustomersList)); set => SetValue(value); }
        /// <summary>
        /// IsClassic, IsDefaultPrinted and Embedded are separate flags; nothing here keeps them
        /// mutually exclusive.
        /// </summary>
        public bool InvoicePrinter_IsClassic { get => GetValue<bool>(nameof(InvoicePrinter_IsClassic)); set => SetValue(value); }
        public bool InvoicePrinter_IsDefaultPrinted { get => GetValue<bool>(nameof(InvoicePrinter_IsDefaultPrinted)); set => SetValue(value); }
        public bool InvoicePrinter_Embedded { get => GetValue<bool>(nameof(InvoicePrinter_Embedded)); set => SetValue(value); }
        public bool ShowDonutChartOnMainPage { get => GetValue<bool>(nameof(ShowDonutChartOnMainPage)); set => SetValue(value); }
        public bool ShowUserUIDeveloperOnLogMenu { get => GetValue<bool>(nameof(ShowUserUIDeveloperOnLogMenu)); set => SetValue(value); }
        public bool DisplayOnlyDocumentNumbers { get => GetValue<bool>(nameof(DisplayOnlyDocumentNumbers)); set => SetValue(value); }
        public bool HideCudeOnline { get => GetValue<bool>(nameof(HideCudeOnline)); set => SetValue(value); }
        public bool HotReload { get => GetValue<bool>(nameof(HotReload)); set => SetValue(value); }
        public bool SeparateListView { get => GetValue<bool>(nameof(SeparateListView)); set => SetValue(value); }
        public bool ShowEstimatedPayrollTotal { get => GetValue<bool>(nameof(ShowEstimatedPayrollTotal)); set => SetValue(value); }
        /// <summary>
        /// The INotifyPropertyChanged event that binding consumers subscribe to in order to learn
        /// which property changed, by name, through PropertyChangedEventArgs.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// The getter hands back the list reference itself, so adding or removing items in place
        /// never goes through the setter and so never reaches SetValue. Assign a list through the
        /// setter when the change must go through SetValue.
        /// </summary>
        public List<UsersFeaturesLite>? ListFeatures { get => GetValue<List<UsersFeaturesLite>>(nameof(ListFeatures)); set => SetValue(value); }
        public bool HideBillsActionsRows { get => GetValue<bool>(nameof(HideBillsActionsRows)); set => SetValue(value); }
        public bool ShowListCurrentStatusDocument { get => GetValue<bool>(nameof(ShowListCurrentStatusDocument)); set => SetValue(value); }
        public bool ShowHints { get => GetValue<bool>(nameof(ShowHints)); set => SetValue(value); }
        public bool AllowChangeAdditionalLineInFormatEle { get => GetValue<bool>(nameof(AllowChangeAdditionalLineInFormatEle)); set => SetValue(value); }
        /// <summary>
        /// The Fv, Nc and Nd variants sit next to the unsuffixed HideTotalToPayOnTicket, and each
        /// is its own key. Setting the unsuffixed flag does not change these three.
        /// </summary>
        public bool HideTotalToPayOnTicketFv { get => GetValue<bool>(nameof(HideTotalToPayOnTicketFv)); set => SetValue(value); }
        public bool HideTotalToPayOnTicketNc { get => GetValue<bool>(nameof(HideTotalToPayOnTicketNc)); set => SetValue(value); }
        public bool HideTotalToPayOnTicketNd { get => GetValue<bool>(nameof(HideTotalToPayOnTicketNd)); set => SetValue(value); }
        /// <summary>
        /// The same pattern holds for the three HideConsultOnline variants: each is read on its
        /// own, independent of ShowConsultOnline.
        /// </summary>
        public bool HideConsultOnlineFv { get => GetValue<bool>(nameof(HideConsultOnlineFv)); set => SetValue(value); }
        public bool HideConsultOnlineNc { get => GetValue<bool>(nameof(HideConsultOnlineNc)); set => SetValue(value); }
        public bool HideConsultOnlineNd { get => GetValue<bool>(nameof(HideConsultOnlineNd)); set => SetValue(value); }
        public bool RemoveRepeatedFiscalRegimeCode { get => GetValue<bool>(nameof(RemoveRepeatedFiscalRegimeCode)); set => SetValue(value); }
        public bool HideTributesOnFirstTicketLine { get => GetValue<bool>(nameof(HideTributesOnFirstTicketLine)); set => SetValue(value); }
        public bool SelectedFormatAndSecondLevelSort { get => GetValue<bool>(nameof(SelectedFormatAndSecondLevelSort)); set => SetValue(value); }
        public bool Email_SalesFunnel { get => GetValue<bool>(nameof(Email_SalesFunnel)); set => SetValue(value); }
        public bool ListHideCancelAndAssociateControlsColumn { get => GetValue<bool>(nameof(ListHideCancelAndAssociateControlsColumn)); set => SetValue(value); }
        public bool InvoicePrinter_HeaderSignature { get => GetValue<bool>(nameof(InvoicePrinter_HeaderSignature)); set => SetValue(value); }
        public bool CreateInitialUser { get => GetValue<bool>(nameof(CreateInitialUser)); set => SetValue(value); }
        public bool PDFInformationVerification { get => GetValue<bool>(nameof(PDFInformationVerification)); set => SetValue(value); }
        /// <summary>
        /// The URL, work unit code and API key are plain strings with no fallback; an integration
        /// call that needs all three must check each one.
        /// </summary>
        public string IntegrationWithOtherApp_Url { get => GetValue<string>(nameof(IntegrationWithOtherApp_Url)); set => SetValue(value); }
        public string IntegrationWithOtherApp_WorkUnitCode { get => GetValue<string>(nameof(IntegrationWithOtherApp_WorkUnitCode)); set => SetValue(value); }
        public string IntegrationWithOtherApp_ApiKey { get => GetValue<string>(nameof(IntegrationWithOtherApp_ApiKey)); set => SetValue(value); }
        public bool ExchangeRateFromDian { get => GetValue<bool>(nameof(ExchangeRateFromDian)); set => SetValue(value); }
        public bool UseExpirationDate { get => GetValue<bool>(nameof(UseExpirationDate)); set => SetValue(value); }
        public bool PrintConsultWithForm { get => GetValue<bool>(nameof(PrintConsultWithForm)); set => SetValue(value); }
        public string SMTPNotificationSenderEmail_Password { get => GetValue<string>(nameof(SMTPNotificationSenderEmail_Password)); set => SetValue(value); }
        public string SMTPNotificationSenderEmail_Status { get => GetValue<string>(nameof(SMTPNotificationSenderEmail_Status)); set => SetValue(value); }
        public bool ShowImageOnPrintFormat { get => GetValue<bool>(nameof(ShowImageOnPrintFormat)); set => SetValue(value); }
        /// <summary>
        /// A free-form string; nothing here limits it to a fixed set of values.
        /// </summary>
        public string ApiEnvironment { get => GetValue<string>(nameof(ApiEnvironment)); set => SetValue(value); }
        public string EmailCertification_Website { get => GetValue<string>(nameof(EmailCertification_Website)); set => SetValue(value); }
        /// <summary>
        /// The two restart settings use separate long keys, one per tenant group, and are read and
        /// written independently.
        /// </summary>
        public string Email_RestartAutomaticEmailSendingQueue_For_NotSendingTenants { get => GetValue<string>(nameof(Email_RestartAutomaticEmailSendingQueue_For_NotSendingTenants)); set => SetValue(value); }
        public string Email_RestartAutomaticEmailSendingQueue_For_QueuedTenants { get => GetValue<string>(nameof(Email_RestartAutomaticEmailSendingQueue_For_QueuedTenants)); set => SetValue(value); }
        /// <summary>
        /// The flag and the three host strings below are separate entries. The getters do not fall
        /// back from one host to another, so choosing between LastHost, HostFacturaMes and
        /// HostPredeterminado is up to the caller.
        /// </summary>
        public bool IsFacturaMes { get => GetValue<bool>(nameof(IsFacturaMes)); set => SetValue(value); }
        public string LastHost { get => GetValue<string>(nameof(LastHost)); set => SetValue(value); }
        public string HostFacturaMes { get => GetValue<string>(nameof(HostFacturaMes)); set => SetValue(value); }
        public string HostPredeterminado { get => GetValue<string>(nameof(HostPredeterminado)); set => SetValue(value); }
        public bool UsarCamControl57 { get => GetValue<bool>(nameof(UsarCamControl57)); set => SetValue(value); }
        /// <summary>
        /// InfoBasicaApi and ForceInfoBasicaApi are stored independently; setting the Force flag
        /// does not set the other.
        /// </summary>
        public bool InfoBasicaApi { get => GetValue<bool>(nameof(InfoBasicaApi)); set => SetValue(value); }
        public bool ForceInfoBasicaApi { get => GetValue<bool>(nameof(ForceInfoBasicaApi)); set => SetValue(value); }
        /// <summary>
        /// Hide and Check for the XML action are separate flags, so both can be true at once.
        /// </summary>
        public bool HideBillsActionsXml { get => GetValue<bool>(nameof(HideBillsActionsXml)); set => SetValue(value); }
        public bool CheckBillsActionsXml { get => GetValue<bool>(nameof(CheckBillsActionsXml)); set => SetValue(value); }
        public bool CloseAceptaLogin { get => GetValue<bool>(nameof(CloseAceptaLogin)); set => SetValue(value); }
        public bool CloseUserException { get => GetValue<bool>(nameof(CloseUserException)); set => SetValue(value); }
        public bool ListCollapseTableCellDocument { get => GetValue<bool>(nameof(ListCollapseTableCellDocument)); set => SetValue(value); }
        /// <summary>
        /// Typed as decimal even though it counts elements, so using it as a count needs a
        /// conversion; (int)2.7m truncates to 2.
        /// </summary>
        public decimal NumberOfElementsInBalanceDashboard { get => GetValue<decimal>(nameof(NumberOfElementsInBalanceDashboard)); set => SetValue(value); }
        /// <summary>
        /// New settings follow the same shape: a getter passing nameof of the property to
        /// GetValue&lt;T&gt; with the matching type, and a setter calling SetValue(value).
        /// </summary>
        public bool HideFooterTransactionJson { get => GetValue<bool>(nameof(HideFooterTransactionJson)); set => SetValue(value); }

    }
}
