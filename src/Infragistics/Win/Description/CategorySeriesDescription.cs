/*
 * Declares the shared description for category series and the static metadata that describes it.
 * CategorySeriesDescription adds style, marker-fidelity and transition settings on top of
 * MarkerSeriesDescription, and each setter reports its own name to MarkDirty. The metadata class
 * fills a name-to-type map on top of the marker series map. On its first build it also registers
 * the two event-args metadata types that the event reference entries name.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    public class CategorySeriesDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
        /// <summary>
        /// The event-args registrations sit inside the null check, so they run only once, alongside
        /// the first fill.
        /// </summary>
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
                AssigningCategoryStyleEventArgsDescriptionMetadata.Register(context);
				AssigningCategoryMarkerStyleEventArgsDescriptionMetadata.Register(context);
            }
        }
        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
			// The marker series entries go in first, so any key repeated below overwrites the
			// inherited one.
			MarkerSeriesDescriptionMetadata.FillMetadata(context, metadata);

            metadata["IsCustomCategoryStyleAllowed"] = "Boolean";
            metadata["IsCustomCategoryMarkerStyleAllowed"] = "Boolean";
            metadata["UseHighMarkerFidelity"] = "Boolean";
            metadata["TransitionInMode"] = "ExportedType:string:CategoryTransitionInMode";
            metadata["IsTransitionInEnabled"] = "Boolean";
            // These two entries are EventRef strings. They pair with the NativeProperty string
            // properties at the bottom of the description class.
            metadata["AssigningCategoryStyleRef"] = "EventRef::assigningCategoryStyle";
            metadata["AssigningCategoryMarkerStyleRef"] = "EventRef::assigningCategoryMarkerStyle";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Only metadata is registered here, with no factory. The description class is abstract
            // and cannot be created directly.
            context.Register("CategorySeries", _metadata);
        }
    }
    [DontHide, DontObfuscate]
    public abstract class CategorySeriesDescription : MarkerSeriesDescription
    {
        /// <summary>
        /// Derived series classes are expected to override this with their own type name.
        /// </summary>
        public override string Type { get { return "CategorySeries"; } }

        public CategorySeriesDescription() { }

        bool _isCustomCategoryStyleAllowed;
        [ClientName("isCustomCategoryStyleAllowed")]
        public bool IsCustomCategoryStyleAllowed { get { return _isCustomCategoryStyleAllowed; } set { _isCustomCategoryStyleAllowed = value; MarkDirty("IsCustomCategoryStyleAllowed"); } }

		bool _isCustomCategoryMarkerStyleAllowed;
        [ClientName("isCustomCategoryMarkerStyleAllowed")]
        public bool IsCustomCategoryMarkerStyleAllowed { get { return _isCustomCategoryMarkerStyleAllowed; } set { _isCustomCategoryMarkerStyleAllowed = value; MarkDirty("IsCustomCategoryMarkerStyleAllowed"); } }

		bool _useHighMarkerFidelity;
        [ClientName("useHighMarkerFidelity")]
		public bool UseHighMarkerFidelity { get { return _useHighMarkerFidelity; } set { _useHighMarkerFidelity = value; MarkDirty("UseHighMarkerFidelity"); } }

        string _transitionInMode;
        [ClientName("transitionInMode")]
        public string TransitionInMode { get { return _transitionInMode; } set { _transitionInMode = value; MarkDirty("TransitionInMode"); } }

        bool _isTransitionInEnabled;
        [ClientName("isTransitionInEnabled")]
        public bool IsTransitionInEnabled { get { return _isTransitionInEnabled; } set { _isTransitionInEnabled = value; MarkDirty("IsTransitionInEnabled"); } }

        /// <summary>
        /// The field name leaves off the Ref suffix. The ClientName keeps the property's PascalCase
        /// spelling, unlike the camel-case names above it.
        /// </summary>
        string _assigningCategoryStyle;
        [NativeProperty, ClientName("AssigningCategoryStyleRef")]
        public string AssigningCategoryStyleRef { get { return _assigningCategoryStyle; } set { _assigningCategoryStyle = value; MarkDirty("AssigningCategoryStyleRef"); } }

		string _assigningCategoryMarkerStyle;
        [NativeProperty, ClientName("AssigningCategoryMarkerStyleRef")]
        public string AssigningCategoryMarkerStyleRef { get { return _assigningCategoryMarkerStyle; } set { _assigningCategoryMarkerStyle = value; MarkDirty("AssigningCategoryMarkerStyleRef"); } }
    }
}
