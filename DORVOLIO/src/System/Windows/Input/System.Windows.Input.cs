/*
 * Provides two ICommand implementations for binding UI actions. The non-generic command runs a
 * fixed Action, reports whether it can execute from an IsEnabled flag, and raises
 * CanExecuteChanged when that flag changes. The generic command forwards typed parameters to
 * optional execute and can-execute delegates. Callers must call OnCanExecuteChanged themselves
 * after changing whatever those delegates read. The explicit ICommand members cast the untyped
 * parameter to T before delegating.
 */
using System.Windows.Input;

namespace System.Windows.Input;

//
// 摘要:
//     为System.Windows.Input.ICommand提供了一个基本实现，用来把事件-逻辑-事件的void Execute(obj)方法关联到一个容易重写的方法。它提供了一个委托，当命令被执行时，委托将被调用。
public class DelegateCommand : ICommand
{
    private readonly Action _handler;

    private bool _isEnabled = true;


    //
    // 摘要:
    //     指示连接到命令的控件是否可用。 必须激活System.Windows.Input.CommandManager.RequerySuggested事件才能实现自动禁用/启用。
    //
    // 返回结果:
    //     如果连接到命令的控件可用，则为 true；如果不可用，则为 false。
    public bool IsEnabled
    {
        get
        {
            return _isEnabled;
        }
        set
        {
            // The event is raised only on a real change, so setting the same value twice fires it
            // once.
            if (!(value == _isEnabled))
            {
                _isEnabled = value;
                if (CanExecuteChanged != null)
                {
                    CanExecuteChanged(this, EventArgs.Empty);
                }
            }

        }
    }

    //
    // 摘要:
    //     初始化方法将被调用的DelegateCommand。
    public DelegateCommand(Action handler)
    {
        _handler = handler;
    }
    //
    // 摘要:
    //     定义一种方法，用以确定是否可执行命令。
    //
    // 参数:
    //   parameter:
    //     CanExecute方法所使用的数据。 如果命令不需要传递数据，则可以将此对象设置为 null。
    //
    // 返回结果:
    //     如果此命令可由所请求的目标执行，则为 true；否则为 false。
    public bool CanExecute(object? parameter)
    {
        // The parameter is ignored; the result depends only on IsEnabled.
        return IsEnabled;
    }

    //
    // 摘要:
    //     定义在命令的执行可能已更改时引发的事件。
    public event EventHandler? CanExecuteChanged;
    //
    // 摘要:
    //     定义在调用命令目标时要调用的方法。
    //
    // 参数:
    //   parameter:
    //     Execute方法所使用的数据。 如果命令不需要传递数据，则可以将此对象设置为 null。
    public void Execute(object? parameter)
    {
        // Runs the handler whatever IsEnabled says, so a caller that skips CanExecute still
        // triggers it.
        _handler();
    }
}
//
// 摘要:
//     为ICommand提供了通过Action &lt;T&gt;和Func&lt;T，bool&gt;进行的基本实现，从而可以进行快速的单元测试。
public class DelegateCommand<T> : ICommand
{
    //
    // 摘要:
    //     获取或设置执行命令的目标。
    public Action<T> TargetExecuteMethod
    {
        get;
        set;
    }

    //
    // 摘要:
    //     获取或设置检查命令是否可执行的方法。
    public Func<T, bool> TargetCanExecuteMethod
    {
        get;
        set;
    }

    //
    // 摘要:
    //     初始化System.Windows.Input.DelegateCommand&lt;T&gt;类的新实例
    public DelegateCommand()
        : this((Action<T>)null, (Func<T, bool>)null)
    {
    }

    //
    // 摘要:
    //     初始化System.Windows.Input.DelegateCommand&lt;T&gt;类的新实例
    //
    // 参数:
    //   executeMethod:
    //     执行命令的代表。
    public DelegateCommand(Action<T> executeMethod)
        : this(executeMethod, (Func<T, bool>)null)
    {
    }

    //
    // 摘要:
    //     初始化System.Windows.Input.DelegateCommand&lt;T&gt;类的新实例
    //
    // 参数:
    //   executeMethod:
    //     执行命令的代表。
    //
    //   canExecuteMethod:
    //     确定是否可以执行命令的代表。
    public DelegateCommand(Action<T> executeMethod, Func<T, bool> canExecuteMethod)
    {
        TargetExecuteMethod = executeMethod;
        TargetCanExecuteMethod = canExecuteMethod;
    }


    //
    // 摘要:
    //     引发System.Windows.Input.DelegateCommand&lt;T&gt;.CanExecuteChanged事件。
    public void OnCanExecuteChanged()
    {
        CanExecuteChanged?.Invoke(this, EventArgs.Empty);
    }

    //
    // 摘要:
    //     执行指定的命令。
    //
    // 参数:
    //   parameter:
    //     对象参数T进行传递执行命令。
    public void Execute(T parameter)
    {
        // A null execute delegate makes Execute do nothing rather than fail.
        if (TargetExecuteMethod != null)
        {
            TargetExecuteMethod(parameter);
        }
    }

    //
    // 摘要:
    //     检查是否可以执行命令
    //
    // 参数:
    //   parameter:
    //     对象参数T进行传递执行命令。
    //
    // 返回结果:
    //     如果命令可以执行，则为true；否则为false。
    public bool CanExecute(T parameter)
    {
        // The can-execute delegate decides when it is set. Otherwise a command with an execute
        // delegate can always execute, and one with neither delegate never can.
        if (TargetCanExecuteMethod != null)
        {
            return TargetCanExecuteMethod(parameter);
        }

        if (TargetExecuteMethod != null)
        {
            return true;
        }

        return false;
    }

    public event EventHandler? CanExecuteChanged;

    //
    // 摘要:
    //     仅供内部使用。
    bool ICommand.CanExecute(object? parameter)
    {
        // Rejects null when T is a non-nullable value type. For T = int, default(T) is 0, which is
        // not null, so a null parameter returns false instead of failing on the unboxing cast.
        if (parameter == null && default(T) != null)
        {
            return false;
        }
        return CanExecute((T)parameter);
    }

    void ICommand.Execute(object? parameter)
    {
        // A null parameter with a value-type T such as int throws a NullReferenceException on this
        // cast, because no guard like the one in CanExecute is applied.
        Execute((T)parameter);
    }
}
