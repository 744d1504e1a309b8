/*
 * Two plain data holders: a name paired with a code, and an integer start and end pair. Each can
 * be created empty and filled through its setters, or built with both values at once.
 */
namespace DORVOLIO.Services.Models.WinForm;
public class RopaColors
{
    public RopaColors() { }
    public RopaColors(string name, string code)
    {
        Name = name;
        Code = code;
    }
    public string Name { get; set; } = null!;
    public string Code { get; set; } = null!;
}

public class RopaSize
{
    public RopaSize() { }
    public RopaSize(int start, int end)
    {
        Start = start;
        End = end;
    }

    public int Start { get; set; }
    public int End { get; set; }
}
