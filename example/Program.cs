/*
 * Prints every public property of a new document info, after applying args[0] as DocumentVersion.
 */
using Luminar.Core.Documents;
using System;

var info = new LuminarDocumentInfo();
if (args.Length > 0)
{
    info.DocumentVersion = args[0];
}
foreach (var property in info.GetType().GetProperties())
{
    Console.WriteLine("{0} = {1}", property.Name, property.GetValue(info));
}
