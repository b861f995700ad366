using System.Runtime.CompilerServices;
[assembly: InternalsVisibleTo("Rensalio.Sports.Tools.ZenlelixDigitalAPIImporter.Tests")]
