/*
 * Prints each entry under the first argument's path with its byte count.
 */
#:project ../src
using Strawberry.Android;

var storage = new StorageManager();
foreach (String name in storage.List(args[0]))
{
	Console.WriteLine($"{name} {storage.ReadAllBytes($"{args[0]}/{name}").Length}");
}
