using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("DrawingBoard2.Tests")]
