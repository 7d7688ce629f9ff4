using System;
using System.Collections.Generic;
using System.Windows.Input;
using Syncfusion.Maps.MVVM;
using Xunit;

// The rule a map-layer event follows when it fires, without a WPF element (none runs here): the
// command runs with what the behavior's builder makes of the event, only when it can execute.
public class CommandBehaviorTests
{
    class Command : ICommand
    {
        public bool Allowed;
        public readonly List<object> Run = new List<object>();
        public event EventHandler CanExecuteChanged { add { } remove { } }
        public bool CanExecute(object parameter) { return Allowed; }
        public void Execute(object parameter) { Run.Add(parameter); }
    }

    // LayoutUpdated's behavior, with its event raised by the test
    class LayoutUpdated : ShapeFileLayerLayoutUpdatedCommandBehavior<string>
    {
        public LayoutUpdated(Func<object, EventArgs, string> builder) : base(builder) { }
        public void Raise(object sender) { OnEventRaised(sender, EventArgs.Empty); }
    }

    [Fact]
    public void TheCommandRunsWithTheBuiltValueOnlyWhenItCanExecute()
    {
        Command command = new Command();
        LayoutUpdated behavior = new LayoutUpdated((sender, e) => "from " + sender) { Command = command };
        behavior.Raise("layer");
        Assert.Empty(command.Run);
        command.Allowed = true;
        behavior.Raise("layer");
        Assert.Equal(new object[] { "from layer" }, command.Run);
    }
}
