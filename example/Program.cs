// Does the host's part: loads the plugin as the loader does, then has a player put on each suit named on
// the command line and prints the model that suit gets.
using System;
using System.Reflection;
using brileZa;
using ModelReplacement;

typeof(Plugin).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new Plugin(), null);
foreach (string suit in args)
{
	Console.WriteLine(suit + ": " + (ModelReplacementAPI.ModelForSuit(suit)?.name ?? "no model"));
}
