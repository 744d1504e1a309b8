/*
 * Holds the state of a set of form controls as settable properties: seven booleans and eight
 * integers. A new instance starts with RadioButtonExpAll and RadioButtonAsk true and every other
 * value false or zero.
 */
using DORVOLIO.Models.Dto;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;

namespace DORVOLIO.Services.Models.WinForm;
public class ProductConfigFrom
{
    public bool RadioButtonStyleGH { get; set; }
    public bool RadioButtonStyleGW { get; set; }
    public bool RadioButtonStyle2 { get; set; }
    public bool RadioButtonExpAll { get; set; } = true;
    public bool RadioButtonAsk { get; set; } = true;
    public bool RadioButtonUpdateAll { get; set; }
    public bool CheckBoxPrice2 { get; set; }
    public int NumericUpDown6 { get; set; }
    public int NumericUpDownPrice { get; set; }
    public int NumericUpDownPrice2 { get; set; }
    public int NumericUpDown1 { get; set; }
    public int NumericUpDown2 { get; set; }
    public int NumericUpDown3 { get; set; }
    public int NumericUpDown4 { get; set; }
    public int NumericUpDown5 { get; set; }
}
