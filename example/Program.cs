// Does the Ace host's part and no more: loads Ace.Scrolling through its manifest, runs its
// Initialiser, then starts the action with the alias given first on one view component per offset.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Ace;
using Ace.ActionsIntents.Actions;
using Ace.Libraries;
using Ace.Library.Build.CompilerServices.Attributes;
using Ace.Manifests;
using Ace.Scrolling.Actions;
using Microsoft.Extensions.DependencyInjection;

Dictionary<string, object> manifest = LibraryManifest.Build();
LibraryManifestLibraryProperties properties = (LibraryManifestLibraryProperties)manifest["LibraryProperties"];
Console.WriteLine($"{manifest["ManifestVersion"]} manifest: {properties.Name} {properties.Version}");

LibraryContext context = new LibraryContext();
((Action<ILibraryContext>)manifest["Initialiser"])(context);
ServiceProvider provider = context.CoreContext.Container.BuildServiceProvider();

// The first argument is the alias; running with no arguments throws IndexOutOfRangeException.
string alias = args[0];
// Types without RegisterType give a null alias and never match; an unknown alias makes First throw
// InvalidOperationException.
Type type = ((Type[])manifest["Api"]).First(t => t.GetCustomAttribute<RegisterTypeAttribute>()?.Alias == alias);
foreach (string offset in args.Skip(1))
{
    // int.Parse throws FormatException on an offset that is not a whole number.
    ViewComponent view = new ViewComponent { Offset = int.Parse(offset) };
    // Resolved again for each offset, so every view gets its own action and Ended state.
    AbstractActionService action = (AbstractActionService)provider.GetRequiredKeyedService(type, alias);
    Console.Write($"{type.Name} on offset {view.Offset}: ");
    action.Start(view);
    Console.WriteLine($"offset {view.Offset}, ended {action.Ended}");
}

class ViewComponent : IScrollToTopActionBroker
{
    public int Offset;

    public void ScrollToTop()
    {
        Offset = 0;
    }
}
