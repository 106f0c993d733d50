using System;
using flapdekamoji;

// Opens the magnify dialog with the text given on the command line and prints the text it hands back.
static class Program
{
	static void Main(string[] args)
	{
		Console.WriteLine(Mag.ShowMiniForm(string.Join(" ", args)));
	}
}
