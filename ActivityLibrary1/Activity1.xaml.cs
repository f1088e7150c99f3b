/*
 * Holds the activity's string input and string output arguments in private fields behind
 * read-write properties; the constructor loads the XAML definition at construction.
 */
using System;
using System.Activities;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace ActivityLibrary1 {
    [ComVisible(false)]
    public partial class Activity1 : Activity, ISupportInitialize {
        #region Private Fields

        /// <summary>
        /// Set by InitializeComponent on its first call, so later calls (such as the one from
        /// EndInit after the constructor) return without reloading the XAML.
        /// </summary>
        private bool _contentLoaded;
        private InArgument<string> _argument1;
        private OutArgument<string> _argument2;

        #endregion
        #region Public Constructors

        public Activity1() {
            this.InitializeComponent();
        }

        #endregion
        #region Public Properties

        public InArgument<String> argument1 {
            get {
                return this._argument1;
            }
            set {
                this._argument1 = value;
            }
        }

        public OutArgument<String> argument2 {
            get {
                return this._argument2;
            }
            set {
                this._argument2 = value;
            }
        }

        #endregion
    }
}
