// Stand-in for Windows Workflow Foundation 4's System.Activities, which neither Mono nor the package
// registry has. It holds only what Activity1, its XAML definition and the example call, and runs them:
// an activity's values are its root's arguments, kept in a dictionary by argument name.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Windows.Markup;
using System.Xaml;

namespace System.Activities
{
    [ContentProperty("Implementation")]
    public abstract class Activity
    {
        public Activity Implementation { get; set; }

        internal virtual object Run(IDictionary<string, object> arguments)
        {
            return Implementation.Run(arguments);
        }
    }

    [ContentProperty("Expression")]
    public abstract class Argument
    {
        public Activity Expression { get; set; }
    }

    public sealed class InArgument<T> : Argument
    {
    }

    public sealed class OutArgument<T> : Argument
    {
    }

    public static class WorkflowInvoker
    {
        /// <summary>
        /// The inputs are copied in without checking their names against the root's arguments,
        /// unlike Windows Workflow Foundation, which rejects an input that no InArgument of the
        /// root matches.
        /// </summary>
        public static IDictionary<string, object> Invoke(Activity workflow, IDictionary<string, object> inputs)
        {
            Dictionary<string, object> arguments = new Dictionary<string, object>(inputs);
            workflow.Run(arguments);
            Dictionary<string, object> outputs = new Dictionary<string, object>();
            foreach (PropertyInfo property in workflow.GetType().GetProperties())
            {
                if (property.PropertyType.IsGenericType && property.PropertyType.GetGenericTypeDefinition() == typeof(OutArgument<>))
                {
                    object value;
                    arguments.TryGetValue(property.Name, out value);
                    outputs[property.Name] = value;
                }
            }
            return outputs;
        }
    }
}

namespace System.Activities.Expressions
{
    public sealed class ArgumentValue<T> : Activity
    {
        public string ArgumentName { get; set; }

        internal override object Run(IDictionary<string, object> arguments)
        {
            object value;
            return arguments.TryGetValue(ArgumentName, out value) ? value : default(T);
        }
    }

    public sealed class ArgumentReference<T> : Activity
    {
        public string ArgumentName { get; set; }

        // A reference's value is the place it names: the root's argument of that name.
        internal override object Run(IDictionary<string, object> arguments)
        {
            return ArgumentName;
        }
    }
}

namespace System.Activities.Statements
{
    [ContentProperty("Parameters")]
    public sealed class InvokeMethod<TResult> : Activity
    {
        private readonly Collection<Argument> _parameters = new Collection<Argument>();

        public Type TargetType { get; set; }
        public string MethodName { get; set; }
        public Collection<Argument> Parameters { get { return _parameters; } }
        public OutArgument<TResult> Result { get; set; }

        internal override object Run(IDictionary<string, object> arguments)
        {
            object[] values = new object[_parameters.Count];
            for (int i = 0; i < values.Length; i++)
            {
                values[i] = _parameters[i].Expression.Run(arguments);
            }
            // Only a public static method is called here, looked up by name alone and invoked with
            // a null target, unlike Windows Workflow Foundation's InvokeMethod, which also calls
            // instance methods through TargetObject and picks among overloads by the parameters'
            // types.
            object result = TargetType.GetMethod(MethodName).Invoke(null, values);
            if (Result != null)
            {
                arguments[(string)Result.Expression.Run(arguments)] = result;
            }
            return result;
        }
    }
}

namespace System.Activities.XamlIntegration
{
    public static class ActivityXamlServices
    {
        public static void InitializeComponent(Type componentType, object componentInstance)
        {
            Assembly assembly = componentType.Assembly;
            string resourceName = null;
            foreach (string name in assembly.GetManifestResourceNames())
            {
                if (name.Contains("." + componentType.Name + ".g.xaml") || name.Equals(componentType.Name + ".g.xaml"))
                {
                    resourceName = name;
                    break;
                }
            }
            if (resourceName == null)
            {
                throw new InvalidOperationException("Resource not found.");
            }
            XamlXmlReaderSettings readerSettings = new XamlXmlReaderSettings();
            readerSettings.LocalAssembly = assembly;
            XamlObjectWriterSettings writerSettings = new XamlObjectWriterSettings();
            writerSettings.RootObjectInstance = componentInstance;
            using (XamlXmlReader reader = new XamlXmlReader(assembly.GetManifestResourceStream(resourceName), readerSettings))
            using (XamlObjectWriter writer = new XamlObjectWriter(reader.SchemaContext, writerSettings))
            {
                XamlServices.Transform(reader, writer);
            }
        }
    }
}

// Activity1.g.cs imports these namespaces; C# needs a type in each for that.
namespace System.Activities.Debugger
{
    internal static class DebuggerNamespace
    {
    }
}

namespace System.Activities.Tracking
{
    internal static class TrackingNamespace
    {
    }
}

namespace System.Activities.Validation
{
    internal static class ValidationNamespace
    {
    }
}
