namespace DORVOLIO.Models.Member;
public enum 附加功能
{
    收银机,
    电子发票,
    TPV,
    RES,
    PDA,
    TicketBaiTrial,
    TPVTrial,
}
