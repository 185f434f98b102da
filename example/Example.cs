/*
 * Prints, for each argument path, the MARC check, the delimited check and its count.
 */
#:project ../src/parsemarkuplib
using meparsemarkup;

foreach (string path in args)
{
	int count;
	bool delimited = helpers.IsDelimited (path, out count);
	Console.WriteLine (path + ": MARC " + helpers.IsMARC (path) + ", delimited " + delimited + " " + count);
}
