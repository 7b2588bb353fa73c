/*
 * Checks each command-line argument, accepting new whole numbers and reporting bad or repeated
 * ones through exceptions caught per argument so later arguments still run.
 */
using System;
using System.Collections.Generic;
using FabricationAddin.Exceptions;

class Program
{
    static void Main(string[] args)
    {
        var seen = new HashSet<int>();
        foreach (var arg in args)
        {
            try
            {
                if (!int.TryParse(arg, out int id))
                    throw new FabricationAPIBadFormatException("not a whole number: " + arg);
                // Add returns false for a value already in the set, so args "5 5" accept the first
                // and report the second.
                if (!seen.Add(id))
                    throw new FabricationAPIDuplicateIDException("seen before: " + id);
                Console.WriteLine(id + " accepted");
            }
            catch (Exception e) when (e is FabricationAPIBadFormatException || e is FabricationAPIDuplicateIDException)
            {
                Console.WriteLine(e.GetType().Name + ": " + e.Message);
            }
        }
    }
}
