using System.ComponentModel;

namespace DalroBex;

public enum cadenamovimientoZIPFORMATO
{
    NONE = 1,
    [Description("7Z")]
    Unknow1 = 2,
    BZ2 = 3,
    ZIP = 4
}

public enum documentointercambioZIPFORMATO
{
    NONE = 1,
    [Description("7Z")]
    Unknow1 = 2,
    BZ2 = 3,
    ZIP = 4
}

public enum gananciacambioCUENTATIPO
{
    Ticket = 1,
    Albaran = 2
}

public enum ordenadorejecutandoPROGRAMAID
{
    BritelixMarket = 1,
    BritelixMarketMan = 2,
    BritelixMarketPriAdv = 3,
    BritelixMarketPDA = 4
}

public enum subtiendaALMACENMOVIMIENTO
{
    None = 1,
    Related = 2,
    All = 3
}

public enum subtiendaDBBASICSYNC
{
    FromCloudNoClient = 1,
    FromCloud = 2,
    ToCloudNoClient = 3,
    ToCloud = 4,
    None = 5
}

public enum subtiendaSTOCKUPDATE
{
    None = 1,
    Cloud2Sub = 2,
    Sub2Cloud = 3,
    All = 4
}

public enum ticketFORMADEPAGO
{
    Efectivo = 1,
    Tarjeta = 2,
    Cheque = 3,
    Transferencia = 4,
    Pendiente = 5,
    Vale = 6,
    Cupon = 7,
    Descuento = 8,
    Otro = 9,
    ValeSalida = 10,
    DescuentoCliente = 11,
    Multi = 12
}

public enum ticketcobroFORMADEPAGO
{
    Efectivo = 1,
    Tarjeta = 2,
    Cheque = 3,
    Transferencia = 4,
    Pendiente = 5,
    Vale = 6,
    Cupon = 7,
    Descuento = 8,
    Otro = 9,
    ValeSalida = 10,
    DescuentoCliente = 11,
    Multi = 12
}

public enum valeFORMADEPAGO
{
    Efectivo = 1,
    Tarjeta = 2,
    Cheque = 3,
    Transferencia = 4,
    Pendiente = 5,
    Vale = 6,
    Cupon = 7,
    Descuento = 8,
    Otro = 9,
    ValeSalida = 10,
    DescuentoCliente = 11,
    Multi = 12
}

public enum valeORIGEN
{
    Precobro = 1,
    Devolucion = 2,
    Restante = 3,
    Descuento = 4,
    Otro = 5
}
