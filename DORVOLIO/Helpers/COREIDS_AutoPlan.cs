/*
 * Holds one settable row, built on DataTableBase, that pairs a PlanName and enabled flag with
 * RecurringJobId, Corn and TimeZone values; it contains no logic.
 */
using System;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;

namespace DORVOLIO.Helpers;

public class COREIDS_AutoPlan : DataTableBase
{
    /// <summary>
    /// Starts at PlanName.None, so a new instance has no plan until one is assigned.
    /// </summary>
    public PlanName    PlanName     { get; set; } = PlanName.None;
    public string?     Name         { get; set; }
    public string?     COREID       { get; set; }
    public string?     Status       { get; set; }
    public bool        IsEnabled    { get; set; }
    public DateTime?   BindNullValue{ get; set; }
    public string?     RecurringJobId { get; set; }
    public string?     Corn         { get; set; }
    public TimeZoneInfo? TimeZone      { get; set; }
}
