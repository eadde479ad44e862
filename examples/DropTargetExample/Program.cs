// Example tool: listens to a drop target through GrooveUIFramework's own event provider
// (DGrooveDropTargetEvents_Event) and prints each event it receives. The host's drop target cannot
// be created on this platform, so the stand-in component takes its place and drops the files
// named on the command line: drag enter, drop, then the files one by one.
using System;
using GrooveHostStandIn;
using GrooveUIFramework;

if (args.Length == 0)
{
    Console.Error.WriteLine("usage: dotnet run --project examples/DropTargetExample -- <path> [<path> ...]");
    return 1;
}

var dropTarget = new StandInComponent(typeof(DGrooveDropTargetEvents), typeof(IGrooveDropTargetEvents));
var events = dropTarget.Events<DGrooveDropTargetEvents_Event>();
events.OnDragEnter += (keyState, x, y) => { Console.WriteLine($"drag enter at ({x}, {y}), key state {keyState}"); return 1; };
events.OnDrop += (keyState, x, y) => { Console.WriteLine($"drop at ({x}, {y}), key state {keyState}"); return 1; };
events.OnDropFileBegin += count => Console.WriteLine($"dropping {count} file(s)");
events.OnDropFile += (path, result) => Console.WriteLine($"file {path}");
events.OnDropFileEnd += () => Console.WriteLine("drop done");

// The stand-in raises what the host's drop target raises when files are dropped on it.
dropTarget.Fire<DGrooveDropTargetEvents>(s => s.OnDragEnter(0, 120, 80));
dropTarget.Fire<DGrooveDropTargetEvents>(s => s.OnDrop(0, 124, 86));
dropTarget.Fire<DGrooveDropTargetEvents>(s => s.OnDropFileBegin(args.Length));
foreach (string path in args)
{
    dropTarget.Fire<DGrooveDropTargetEvents>(s => s.OnDropFile(path, null));
}
dropTarget.Fire<DGrooveDropTargetEvents>(s => s.OnDropFileEnd());
return 0;
