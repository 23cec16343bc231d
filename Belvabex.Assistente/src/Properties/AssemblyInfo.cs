using System.Runtime.CompilerServices;

// The tests set the settings as the Config tab does.
[assembly: InternalsVisibleTo("Belvabex.Assistente.Tests")]
