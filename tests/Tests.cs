/*
 * Runs three checks of StorageManager against a temporary assets folder that holds one file,
 * prints each failed check's name and exits with the failure count.
 */
#:project ../src
using Strawberry.Android;

Directory.SetCurrentDirectory(Directory.CreateTempSubdirectory().FullName);
Directory.CreateDirectory("assets/maps");
File.WriteAllText("assets/maps/a", "map");
var storage = new StorageManager();
Int32 failed = 0;
void Check(String name, Boolean passed)
{
	if (!passed)
	{
		Console.WriteLine(name);
		failed++;
	}
}
Check("List", storage.List("maps").SequenceEqual(["a"]));
Check("Open", new StreamReader(storage.Open("maps/a")).ReadToEnd() == "map");
Check("ReadAllBytes", storage.ReadAllBytes("maps/a").AsSpan().SequenceEqual("map"u8));
// The 3 must match the number of Check calls above.
Console.WriteLine($"{3 - failed} passed, {failed} failed");
return failed;
