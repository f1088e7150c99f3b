/*
 * Invokes Activity1 through WorkflowInvoker and checks argument2, which is argument1's text
 * followed by the business note.
 */
using System.Activities;
using System.Collections.Generic;
using ActivityLibrary1;
using Xunit;

namespace Tests
{
    public class Activity1Tests
    {
        [Fact]
        public void InvokeReturnsArgument1ThroughTheBusinessLayer()
        {
            IDictionary<string, object> outputs = WorkflowInvoker.Invoke(new Activity1(), new Dictionary<string, object> { { "argument1", "order 7" } });
            Assert.Equal("order 7 Returned by Business layer.", outputs["argument2"]);

            // Without argument1 in the inputs, it is read as its default, which leaves only the
            // note with its leading space.
            outputs = WorkflowInvoker.Invoke(new Activity1(), new Dictionary<string, object>());
            Assert.Equal(" Returned by Business layer.", outputs["argument2"]);
        }
    }
}
