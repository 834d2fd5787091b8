/*
 * Prints what ReadLine returns for the feed path given as first argument.
 */
#:project src
System.Console.WriteLine(new RSSFeedReader.ClassFeedReader.ManagedClass().ReadLine(args[0]));
