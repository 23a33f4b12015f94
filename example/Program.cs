// Prints the effect source named by the first argument, defaulting to SSpecular.fx.
string name = args.Length > 0 ? args[0] : "SSpecular.fx";
string source = (string)EffectResource.EffectResource.GetResource(name);
if (source == null)
{
    System.Console.WriteLine("No effect named " + name + ".");
}
else
{
    System.Console.WriteLine(source);
}
