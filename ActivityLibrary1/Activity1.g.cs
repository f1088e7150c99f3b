using System.Activities.Debugger;
using System.Activities.Tracking;
using System.Activities;
using System.Activities.Validation;
using System.Activities.XamlIntegration;
using System.Activities.Expressions;
using System.Xaml;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Runtime;
using System.Windows.Markup;
using System.Xml;
using System.Xml.Serialization;

namespace ActivityLibrary1
{
    public partial class Activity1: System.Activities.Activity, System.ComponentModel.ISupportInitialize
    {


        /// <summary>
        /// InitializeComponent ()
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent()
        {
            if ((_contentLoaded == true))
            {
                return;
            }
            _contentLoaded = true;
            bool isInitialized = false;
            this.BeforeInitializeComponent(ref isInitialized);
            if (isInitialized)
            {
                return;
            }
            string resourceLocator = FindResource();
            System.IO.Stream stream = typeof(Activity1).Assembly.GetManifestResourceStream(resourceLocator);
            System.Xml.XmlReader reader = null;
            System.Xaml.XamlReader xamlReader = null;
            System.Xaml.XamlObjectWriter writer = null;
            try
            {
                System.Xaml.XamlSchemaContext schemaContext = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                reader = System.Xml.XmlReader.Create(stream);
                System.Xaml.XamlXmlReaderSettings readerSettings = new System.Xaml.XamlXmlReaderSettings();
                readerSettings.LocalAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                readerSettings.AllowProtectedMembersOnRoot = true;
                xamlReader = new System.Xaml.XamlXmlReader(reader, schemaContext, readerSettings);
                System.Xaml.XamlObjectWriterSettings writerSettings = new System.Xaml.XamlObjectWriterSettings();
                writerSettings.RootObjectInstance = this;

                writerSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(Activity1));

                writer = new System.Xaml.XamlObjectWriter(schemaContext, writerSettings);
                System.Xaml.XamlServices.Transform(xamlReader, writer);
                
            }
            finally
            {
                if ((reader != null))
                {
                    reader.Dispose();
                }
                if ((xamlReader != null))
                {
                    ((System.IDisposable)(xamlReader)).Dispose();
                }
                if ((writer != null))
                {
                    ((System.IDisposable)(writer)).Dispose();
                }
            }
        }
        private string FindResource()
        {
            string[] manifestResourceNames = typeof(Activity1).Assembly.GetManifestResourceNames();
            for (int i = 0; (i < manifestResourceNames.Length); i = (i + 1))
            {
                string resourceName = manifestResourceNames[i];
                if ((resourceName.Contains(".Activity1.g.xaml") || resourceName.Equals("Activity1.g.xaml")))
                {
                    return resourceName;
                }
            }
            throw new System.InvalidOperationException("Resource not found.");
        }
        void System.ComponentModel.ISupportInitialize.BeginInit()
        {
            
            return;
        }
        void System.ComponentModel.ISupportInitialize.EndInit()
        {
            this.InitializeComponent();
        }
        private void BeforeInitializeComponent(ref bool isInitialized)
        {
            if (isInitialized)
            {
                return;
            }
            System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(Activity1), this);
            isInitialized = true;
        }
    }
}

namespace XamlStaticHelperNamespace
{
    internal class _XamlStaticHelper
    {
        private static System.WeakReference schemaContextField;
        private static System.Collections.Generic.IList<System.Reflection.Assembly> assemblyListField;
        internal static System.Xaml.XamlSchemaContext SchemaContext
        {
            get
            {
                System.Xaml.XamlSchemaContext context = null;
                if ((schemaContextField != null))
                {
                    context = ((System.Xaml.XamlSchemaContext)(schemaContextField.Target));
                    if ((context != null))
                    {
                        return context;
                    }
                }
                if ((AssemblyList.Count > 0))
                {
                    context = new System.Xaml.XamlSchemaContext(AssemblyList);
                }
                else
                {
                    context = new System.Xaml.XamlSchemaContext();
                }
                schemaContextField = new System.WeakReference(context);
                return context;
            }
        }
        internal static System.Collections.Generic.IList<System.Reflection.Assembly> AssemblyList
        {
            get
            {
                if ((assemblyListField == null))
                {
                    assemblyListField = LoadAssemblies();
                }
                return assemblyListField;
            }
        }
        private static System.Collections.Generic.IList<System.Reflection.Assembly> LoadAssemblies()
        {
            System.Collections.Generic.IList<System.Reflection.Assembly> assemblies = new System.Collections.Generic.List<System.Reflection.Assembly>();
            assemblies.Add(Load("BusinessClassLibrary1, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null"));
            assemblies.Add(Load("Microsoft.CSharp, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"));
            assemblies.Add(Load("mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            assemblies.Add(Load("System.Activities, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35"));
            assemblies.Add(Load("System.Core, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            assemblies.Add(Load("System.Data, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            assemblies.Add(Load("System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            assemblies.Add(Load("System.ServiceModel.Activities, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35"));
            assemblies.Add(Load("System.ServiceModel, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            assemblies.Add(Load("System.Xaml, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            assemblies.Add(Load("System.Xml, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            assemblies.Add(Load("System.Xml.Linq, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            assemblies.Add(System.Reflection.Assembly.GetExecutingAssembly());
            return assemblies;
        }
        private static System.Reflection.Assembly Load(string assemblyNameVal)
        {
            System.Reflection.AssemblyName assemblyName = new System.Reflection.AssemblyName(assemblyNameVal);
            byte[] token = assemblyName.GetPublicKeyToken();
            System.Reflection.Assembly assembly = null;
            try
            {
                assembly = System.Reflection.Assembly.Load(assemblyName.FullName);
            }
            catch (System.Exception)
            {
                System.Reflection.AssemblyName simpleAssemblyName = new System.Reflection.AssemblyName(assemblyName.Name);
                if ((token != null))
                {
                    simpleAssemblyName.SetPublicKeyToken(token);
                }

                assembly = System.Reflection.Assembly.Load(simpleAssemblyName);
            }
            return assembly;
        }
    }
}

#pragma warning restore 1591
