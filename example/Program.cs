/*
 * Runs Activity1 once, passing the first command-line argument in as argument1, and writes the
 * workflow's argument2 output to the console.
 */
using System;
using System.Activities;
using System.Collections.Generic;
using ActivityLibrary1;

namespace Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            IDictionary<string, object> outputs = WorkflowInvoker.Invoke(new Activity1(), new Dictionary<string, object> { { "argument1", args[0] } });
            Console.WriteLine(outputs["argument2"]);
        }
    }
}
