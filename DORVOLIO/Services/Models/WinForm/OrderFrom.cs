/*
 * Defines two settings models that share no state. OrderFrom is a plain holder of auto-properties
 * plus one field-backed voucher amount, and raises no change notifications. OrderTicket holds the
 * receipt printing options: each option sits in a private field with a default, and its property
 * setter compares the old and new value, stores the new one, then calls OnPropertyChanged from
 * DataTableBase with the property's own name. Ints and bools are compared with ==, decimals with
 * decimal.Equals and strings with ordinal String.Equals. No setter validates or clamps its value,
 * and no property depends on another, so options can be set in any order.
 */
using DORVOLIO.Models.Dto;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;

namespace DORVOLIO.Services.Models.WinForm;
/// <summary>
/// Form state for an order. The CusLogModiDelOldLog* ids default to 0, which marks that no previous
/// log entry is set.
/// </summary>
public class OrderFrom
{
    /// <summary>
    /// The int IDs default to 0 when not sent.
    /// </summary>
    public int CusLogModiDelOldLogID { get; set; } = 0;
    /// <summary>
    /// Each id is stored on its own. Nothing here ties the pay or pay-delay id to
    /// CusLogModiDelOldLogID, so a caller may set one and leave the others at 0.
    /// </summary>
    public int CusLogModiDelOldLogPayID { get; set; } = 0;
    public int CusLogModiDelOldLogPayDelayID { get; set; } = 0;
    /// <summary>
    /// The int ids are 0 when unset, but this number has no default and stays null until assigned.
    /// </summary>
    public string? CusLogModiDelOldLogNo { get; set; }
    /// <summary>
    /// Backing field for Vouchers代金券. It starts at zero, and the property reads and writes it with
    /// no check, so a negative amount is kept as given.
    /// </summary>
    private decimal vouchers = decimal.Zero;
    /// <summary>
    /// Code that refers to this property by name must use these exact characters. It shares no
    /// storage with VouchersStr, so setting one leaves the other unchanged.
    /// </summary>
    public decimal Vouchers代金券 { get => vouchers; set => vouchers = value; }
    /// <summary>
    /// Despite the name, this is a double, not a string.
    /// </summary>
    public double VouchersStr { get; set; }
}
/// <summary>
/// Ticket-printing settings. Every setter returns early when the value is unchanged, so
/// OnPropertyChanged fires only on a real change and bindings do not loop.
/// </summary>
public class OrderTicket : DataTableBase
{
    /// <summary>
    /// Starts at 0, while albaranP starts at 1. A fresh instance therefore already holds 1 for
    /// AlbaranP, and assigning 1 there raises no event.
    /// </summary>
    private int printTicketLang1 = 0;
    private int albaranP = 1;
    /// <summary>
    /// Characters per printed line, defaulting to 42.
    /// </summary>
    private int prnOneLineWords = 42;
    /// <summary>
    /// Neither rate setter checks its range, so a zero or negative rate is stored and announced
    /// like any other.
    /// </summary>
    private decimal orderPuntoSaveToPreRate = decimal.One;
    /// <summary>
    /// Defaults to 10, while OrderPuntoSaveToPreRate defaults to 1.
    /// </summary>
    private decimal orderPuntoRate = new decimal(10);
    private bool prnTicketWithClientInfoAlways;
    private bool use3Units;
    private bool prnTicketCountTotal;
    private bool _prnTicketFootDto;
    /// <summary>
    /// Defaults to true, as do ticketPrintHead1, impAllNO and orderSaveTime. All other flags
    /// default to false.
    /// </summary>
    private bool _prnLPT = true;
    private bool prnTicketFac;
    private bool order_Out_Pedido;
    private bool ticketPrintHead1 = true;
    private bool valeUseOtherTicket;
    private bool noShowOID;
    private bool use3SerialFacturaID;
    private bool impAllNO = true;
    private bool orderPuntoSaveToPre;
    private bool orderPuntoSaveToPreNoIncOthers;
    private bool ordersPunto;
    private bool remotePunto;
    private bool impValeCid1;
    private bool valeNoPrnSignaturestamp;
    private bool orderUseSerialValeNO;
    private bool orderSaveTime = true;
    private bool pRINT_PREVIEW;
    private bool tickADEnable;
    /// <summary>
    /// The currency name starts as a non-null string, while the footer fields below it start as
    /// null.
    /// </summary>
    private string sys_Default_Currency = "Euros";
    /// <summary>
    /// The footer texts start as null. The ordinal Equals in their setters accepts null, so
    /// assigning null first raises no event.
    /// </summary>
    private string _foot_txt;
    private string _foot_txt2;
    private string _foot_txt3;
    private string _foot_txt_Vale;
    public int PrintTicketLang1
    {
        get => printTicketLang1;
        set
        {
            // On a fresh instance, setting 0 returns here because the field already holds 0.
            // Setting 1 passes, stores 1 and raises one event, and setting 1 again raises none.
            if (printTicketLang1 == value) return;
            // The field is written before the event is raised, so a handler that reads
            // PrintTicketLang1 during the notification sees the new value. Every setter in this
            // class keeps this order.
            printTicketLang1 = value;
            // nameof resolves at compile time to the property's own name, so renaming the property
            // also renames the name that is notified.
            OnPropertyChanged(nameof(PrintTicketLang1));
        }
    }
    public int AlbaranP
    {
        get => albaranP;
        set
        {
            if (albaranP == value) return;
            albaranP = value;
            OnPropertyChanged(nameof(AlbaranP));
        }
    }
    public int PrnOneLineWords
    {
        get => prnOneLineWords;
        set
        {
            // No lower or upper bound is applied, so a width of 0 or a negative width is stored
            // like any other number.
            if (prnOneLineWords == value) return;
            prnOneLineWords = value;
            OnPropertyChanged(nameof(PrnOneLineWords));
        }
    }
    public decimal OrderPuntoSaveToPreRate
    {
        get => orderPuntoSaveToPreRate;
        set
        {
            // decimal.Equals compares by value, so 10 and 10.0 count as equal and raise no event.
            if (decimal.Equals(orderPuntoSaveToPreRate, value)) return;
            orderPuntoSaveToPreRate = value;
            OnPropertyChanged(nameof(OrderPuntoSaveToPreRate));
        }
    }
    public decimal OrderPuntoRate
    {
        get => orderPuntoRate;
        set
        {
            // Uses the same value test as OrderPuntoSaveToPreRate. A fresh instance holds 10, so
            // assigning 10m or 10.00m raises nothing.
            if (decimal.Equals(orderPuntoRate, value)) return;
            orderPuntoRate = value;
            OnPropertyChanged(nameof(OrderPuntoRate));
        }
    }
    public bool PrnTicketWithClientInfoAlways
    {
        get => prnTicketWithClientInfoAlways;
        set
        {
            if (prnTicketWithClientInfoAlways == value) return;
            prnTicketWithClientInfoAlways = value;
            OnPropertyChanged(nameof(PrnTicketWithClientInfoAlways));
        }
    }
    public bool Use3Units
    {
        get => use3Units;
        set
        {
            if (use3Units == value) return;
            use3Units = value;
            OnPropertyChanged(nameof(Use3Units));
        }
    }
    public bool PrnTicketCountTotal
    {
        get => prnTicketCountTotal;
        set
        {
            if (prnTicketCountTotal == value) return;
            prnTicketCountTotal = value;
            OnPropertyChanged(nameof(PrnTicketCountTotal));
        }
    }
    /// <summary>
    /// This property and prnLPT use lowercase names, and nameof passes those exact names to
    /// OnPropertyChanged, so bindings must use the same casing.
    /// </summary>
    public bool prnTicketFootDto
    {
        get => _prnTicketFootDto;
        set
        {
            if (_prnTicketFootDto == value) return;
            _prnTicketFootDto = value;
            OnPropertyChanged(nameof(prnTicketFootDto));
        }
    }
    public bool prnLPT
    {
        get => _prnLPT;
        set
        {
            if (_prnLPT == value) return;
            _prnLPT = value;
            OnPropertyChanged(nameof(prnLPT));
        }
    }
    public bool PrnTicketFac
    {
        get => prnTicketFac;
        set
        {
            if (prnTicketFac == value) return;
            prnTicketFac = value;
            OnPropertyChanged(nameof(PrnTicketFac));
        }
    }
    public bool Order_Out_Pedido
    {
        get => order_Out_Pedido;
        set
        {
            if (order_Out_Pedido == value) return;
            order_Out_Pedido = value;
            OnPropertyChanged(nameof(Order_Out_Pedido));
        }
    }
    public bool TicketPrintHead1
    {
        get => ticketPrintHead1;
        set
        {
            // A fresh instance holds true here, so the first event comes only when false is
            // assigned.
            if (ticketPrintHead1 == value) return;
            ticketPrintHead1 = value;
            OnPropertyChanged(nameof(TicketPrintHead1));
        }
    }
    public bool ValeUseOtherTicket
    {
        get => valeUseOtherTicket;
        set
        {
            if (valeUseOtherTicket == value) return;
            valeUseOtherTicket = value;
            OnPropertyChanged(nameof(ValeUseOtherTicket));
        }
    }
    public bool NoShowOID
    {
        get => noShowOID;
        set
        {
            if (noShowOID == value) return;
            noShowOID = value;
            OnPropertyChanged(nameof(NoShowOID));
        }
    }
    public bool Use3SerialFacturaID
    {
        get => use3SerialFacturaID;
        set
        {
            if (use3SerialFacturaID == value) return;
            use3SerialFacturaID = value;
            OnPropertyChanged(nameof(Use3SerialFacturaID));
        }
    }
    public bool ImpAllNO
    {
        get => impAllNO;
        set
        {
            if (impAllNO == value) return;
            impAllNO = value;
            OnPropertyChanged(nameof(ImpAllNO));
        }
    }
    public bool OrderPuntoSaveToPre
    {
        get => orderPuntoSaveToPre;
        set
        {
            if (orderPuntoSaveToPre == value) return;
            orderPuntoSaveToPre = value;
            OnPropertyChanged(nameof(OrderPuntoSaveToPre));
        }
    }
    public bool OrderPuntoSaveToPreNoIncOthers
    {
        get => orderPuntoSaveToPreNoIncOthers;
        set
        {
            if (orderPuntoSaveToPreNoIncOthers == value) return;
            orderPuntoSaveToPreNoIncOthers = value;
            OnPropertyChanged(nameof(OrderPuntoSaveToPreNoIncOthers));
        }
    }
    public bool OrdersPunto
    {
        get => ordersPunto;
        set
        {
            if (ordersPunto == value) return;
            ordersPunto = value;
            OnPropertyChanged(nameof(OrdersPunto));
        }
    }
    public bool RemotePunto
    {
        get => remotePunto;
        set
        {
            if (remotePunto == value) return;
            remotePunto = value;
            OnPropertyChanged(nameof(RemotePunto));
        }
    }
    public bool ImpValeCid1
    {
        get => impValeCid1;
        set
        {
            if (impValeCid1 == value) return;
            impValeCid1 = value;
            OnPropertyChanged(nameof(ImpValeCid1));
        }
    }
    public bool ValeNoPrnSignaturestamp
    {
        get => valeNoPrnSignaturestamp;
        set
        {
            if (valeNoPrnSignaturestamp == value) return;
            valeNoPrnSignaturestamp = value;
            OnPropertyChanged(nameof(ValeNoPrnSignaturestamp));
        }
    }
    public bool OrderUseSerialValeNO
    {
        get => orderUseSerialValeNO;
        set
        {
            if (orderUseSerialValeNO == value) return;
            orderUseSerialValeNO = value;
            OnPropertyChanged(nameof(OrderUseSerialValeNO));
        }
    }

    public bool OrderSaveTime
    {
        get => orderSaveTime;
        set
        {
            if (orderSaveTime == value) return;
            orderSaveTime = value;
            OnPropertyChanged(nameof(OrderSaveTime));
        }
    }
    public bool PRINT_PREVIEW
    {
        get => pRINT_PREVIEW;
        set
        {
            // The event carries the all-caps property name, not the camel-case field name
            // pRINT_PREVIEW.
            if (pRINT_PREVIEW == value) return;
            pRINT_PREVIEW = value;
            OnPropertyChanged(nameof(PRINT_PREVIEW));
        }
    }
    public bool TickADEnable
    {
        get => tickADEnable;
        set
        {
            if (tickADEnable == value) return;
            tickADEnable = value;
            OnPropertyChanged(nameof(TickADEnable));
        }
    }
    public string Sys_Default_Currency
    {
        get => sys_Default_Currency;
        set
        {
            // Ordinal comparison, so a change in letter case alone raises the event.
            if (String.Equals(sys_Default_Currency, value, StringComparison.Ordinal)) return;
            // Null is accepted here. String.Equals returns false when only one side is null, so
            // assigning null replaces "Euros" and raises the event.
            sys_Default_Currency = value;
            OnPropertyChanged(nameof(Sys_Default_Currency));
        }
    }
    public string foot_txt
    {
        get => _foot_txt;
        set
        {
            // A fresh instance holds null, so assigning an empty string raises the event, because
            // the ordinal comparison treats null and empty as different.
            if (String.Equals(_foot_txt, value, StringComparison.Ordinal)) return;
            _foot_txt = value;
            OnPropertyChanged(nameof(foot_txt));
        }
    }
    public string foot_txt2
    {
        get => _foot_txt2;
        set
        {
            if (String.Equals(_foot_txt2, value, StringComparison.Ordinal)) return;
            _foot_txt2 = value;
            OnPropertyChanged(nameof(foot_txt2));
        }
    }
    public string foot_txt3
    {
        get => _foot_txt3;
        set
        {
            if (String.Equals(_foot_txt3, value, StringComparison.Ordinal)) return;
            _foot_txt3 = value;
            OnPropertyChanged(nameof(foot_txt3));
        }
    }
    public string foot_txt_Vale
    {
        get => _foot_txt_Vale;
        set
        {
            // All four footer setters share this ordinal test, so a string that differs only in
            // trailing spaces or letter case counts as changed.
            if (String.Equals(_foot_txt_Vale, value, StringComparison.Ordinal)) return;
            _foot_txt_Vale = value;
            OnPropertyChanged(nameof(foot_txt_Vale));
        }
    }
    /// <summary>
    /// Despite the name, the default value is a multi-line receipt footer text, not a port name.
    /// </summary>
    public string DirectPrint_Port
    {
        // The default text is built with Environment.NewLine, so its line endings are those of the
        // platform the process runs on. The field initializer below runs before any constructor
        // code, whatever its position in the class.
        get => directPrint_Port;
        set
        {
            // Where Environment.NewLine is \r\n, assigning the same text with \n line breaks
            // counts as a change and raises the event.
            if (String.Equals(directPrint_Port, value, StringComparison.Ordinal)) return;
            directPrint_Port = value;
            OnPropertyChanged(nameof(DirectPrint_Port));
        }
    }
    /// <summary>
    /// Leading spaces indent each line on the printed ticket, and the text ends with a newline plus
    /// padding.
    /// </summary>
    private string directPrint_Port = "          NO HACEMOS DEVOLUCION EN EFECTIVO!" + Environment.NewLine +
            "          PERIODO DE CAMBIA EN 15 DIAS!SALVO TARA." + Environment.NewLine + "          MUCHAS GRACIAS POR SU VISITA" + Environment.NewLine + "        ";

}//OrderTicket
