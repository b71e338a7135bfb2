/*
 * Attribute classes with no logic of their own. Each one only limits where it may be applied
 * through AttributeUsage, and some also keep constructor arguments in get-only properties. Where
 * AllowMultiple is not set, an attribute can appear at most once per target; those marked
 * AllowMultiple can repeat. Nothing here reads the stored values, and arguments marked NotNull are
 * stored without any runtime check.
 */
using JetBrains.Annotations;

namespace ZENSANIA.LBG3DebugLauncher.Properties
{
    /// <summary>
    /// Applies only to properties, fields and parameters; a marker with no members.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Property | System.AttributeTargets.Field | System.AttributeTargets.Parameter)]
    public sealed class AspMvcTemplateAttribute : System.Attribute
    {
    };

    /// <summary>
    /// The same as the marker above, but also allowed on methods.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Method | System.AttributeTargets.Property | System.AttributeTargets.Field | System.AttributeTargets.Parameter)]
    public sealed class AspMvcViewAttribute : System.Attribute
    {
    }

    /// <summary>
    /// Indicates that a parameter is an MVC view component name.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Property | System.AttributeTargets.Field | System.AttributeTargets.Parameter)]
    public sealed class AspMvcViewComponentAttribute : System.Attribute
    {
    }

    /// <summary>
    /// Indicates that a parameter is an MVC view component view.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Method | System.AttributeTargets.Property | System.AttributeTargets.Field | System.AttributeTargets.Parameter)]
    public sealed class AspMvcViewComponentViewAttribute : System.Attribute
    {
    }
    /// <summary>
    /// ASP.NET MVC attribute. Indicates that a parameter is an MVC action name.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Property | System.AttributeTargets.Parameter)]
    public sealed class AspMvcActionSelectorAttribute : System.Attribute
    {
    }

    /// <summary>
    /// Either constructor can be used. The parameterless one leaves Name null, which the CanBeNull
    /// mark on Name allows.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Property | System.AttributeTargets.Field | System.AttributeTargets.Parameter)]
    public sealed class HtmlElementAttributesAttribute : System.Attribute
    {
        public HtmlElementAttributesAttribute()
        {
        }

        /// <summary>
        /// The NotNull argument is stored as given; the constructor does not check it.
        /// </summary>
        public HtmlElementAttributesAttribute([NotNull] string name)
        {
            Name = name;
        }

        /// <summary>
        /// Get-only, so a value can be given only through the constructor that takes a name.
        /// </summary>
        [CanBeNull]
        public string Name { get; }
    }

    /// <summary>
    /// Unlike HtmlElementAttributesAttribute, it has only the constructor that takes a name, so a
    /// Name is supplied with every use.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Property | System.AttributeTargets.Field | System.AttributeTargets.Parameter)]
    public sealed class HtmlAttributeValueAttribute : System.Attribute
    {
        public HtmlAttributeValueAttribute([NotNull] string name)
        {
            Name = name;
        }

        [NotNull]
        public string Name { get; }
    }

    /// <summary>
    /// A marker allowed on methods and parameters.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Method | System.AttributeTargets.Parameter)]
    public sealed class RazorSectionAttribute : System.Attribute
    {
    }

    /// <summary>
    /// Holds one CollectionAccessType value fixed at construction; the get-only property cannot
    /// change afterwards.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Constructor | System.AttributeTargets.Method | System.AttributeTargets.Property)]
    public sealed class CollectionAccessAttribute : System.Attribute
    {
        public CollectionAccessAttribute(CollectionAccessType collectionAccessType)
        {
            CollectionAccessType = collectionAccessType;
        }

        public CollectionAccessType CollectionAccessType { get; }
    }

    /// <summary>
    /// A method-only marker with no data.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Method)]
    public sealed class AssertionMethodAttribute : System.Attribute
    {
    }

    /// <summary>
    /// Parameter-only; stores one AssertionConditionType value given at construction.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Parameter)]
    public sealed class AssertionConditionAttribute : System.Attribute
    {
        public AssertionConditionAttribute(AssertionConditionType conditionType)
        {
            ConditionType = conditionType;
        }

        public AssertionConditionType ConditionType { get; }
    }

    /// <summary>
    /// Indicates that the marked method never returns.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Method)]
    [System.Obsolete("Use [ContractAnnotation('=> halt')] instead")]
    public sealed class TerminatesProgramAttribute : System.Attribute
    {
    }

    /// <summary>
    /// A method-only marker with no data, like AssertionMethodAttribute.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Method)]
    public sealed class LinqTunnelAttribute : System.Attribute
    {
    }

    /// <summary>
    /// A parameter-only marker.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Parameter)]
    public sealed class NoEnumerationAttribute : System.Attribute
    {
    }

    /// <summary>
    /// Allowed on classes, structs, enums and interfaces, but not on members.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Class | System.AttributeTargets.Struct | System.AttributeTargets.Enum | System.AttributeTargets.Interface)]
    public sealed class NoReorderAttribute : System.Attribute
    {
    }

    /// <summary>
    /// A marker for properties, fields and parameters, the same targets as AspMvcTemplateAttribute.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Property | System.AttributeTargets.Field | System.AttributeTargets.Parameter)]
    public sealed class RegexPatternAttribute : System.Attribute
    {
    }

    /// <summary>
    /// XAML attribute. Indicates the type that has <c>ItemsSource</c> property and should be treated
    /// as <c>ItemsControl</c>-derived type, to enable inner items <c>DataContext</c> type resolve.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public sealed class XamlItemsControlAttribute : System.Attribute
    {
    }

    /// <summary>
    /// XAML attribute. Indicates the property of some <c>BindingBase</c>-derived type, that 
    /// is used to bind some item of <c>ItemsControl</c>-derived type. This annotation will 
    /// enable the <c>DataContext</c> type resolve for XAML bindings for such properties.
    /// <para>Property should have the tree ancestor of the <c>ItemsControl</c> type or
    /// marked with the <see cref="XamlItemsControlAttribute"/> attribute.</para>
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Property)]
    public sealed class XamlItemBindingOfItemsControlAttribute : System.Attribute
    {
    }

    /// <summary>
    /// XAML attribute. Indicates the property of some <c>Style</c>-derived type, that
    /// is used to style items of <c>ItemsControl</c>-derived type. This annotation will 
    /// enable the <c>DataContext</c> type resolve for XAML bindings for such properties.
    /// <para>Property should have the tree ancestor of the <c>ItemsControl</c> type or
    /// marked with the <see cref="XamlItemsControlAttribute"/> attribute.</para>
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Property)]
    public sealed class XamlItemStyleOfItemsControlAttribute : System.Attribute
    {
    }


    /// <summary>
    /// AllowMultiple lets one class carry several of these, each pairing one tag name with one
    /// control type.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Class, AllowMultiple = true)]
    public sealed class AspChildControlTypeAttribute : System.Attribute
    {
        /// <summary>
        /// Both arguments are stored unchecked despite their NotNull marks.
        /// </summary>
        public AspChildControlTypeAttribute([NotNull] string tagName, [NotNull] System.Type controlType)
        {
            TagName = tagName;
            ControlType = controlType;
        }

        [NotNull]
        public string TagName { get; }
        [NotNull]
        public System.Type ControlType { get; }
    }

    /// <summary>
    /// A marker for methods and properties; AspDataFieldsAttribute below has the same targets.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Method | System.AttributeTargets.Property)]
    public sealed class AspDataFieldAttribute : System.Attribute
    {
    }

    [System.AttributeUsage(System.AttributeTargets.Method | System.AttributeTargets.Property)]
    public sealed class AspDataFieldsAttribute : System.Attribute
    {
    }

    /// <summary>
    /// A property-only marker.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Property)]
    public sealed class AspMethodPropertyAttribute : System.Attribute
    {
    }

    /// <summary>
    /// Repeatable on a class, with one attribute name per application.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Class, AllowMultiple = true)]
    public sealed class AspRequiredAttributeAttribute : System.Attribute
    {
        public AspRequiredAttributeAttribute([NotNull] string attribute)
        {
            Attribute = attribute;
        }

        [NotNull]
        public string Attribute { get; }
    }

    /// <summary>
    /// The flag is the only stored value and the constructor has no default for it, so every use
    /// must pass it.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Property)]
    public sealed class AspTypePropertyAttribute : System.Attribute
    {
        public bool CreateConstructorReferences { get; }

        public AspTypePropertyAttribute(bool createConstructorReferences)
        {
            CreateConstructorReferences = createConstructorReferences;
        }
    }

    /// <summary>
    /// Assembly-level and repeatable, so it is applied with the assembly: target, once per name.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class RazorImportNamespaceAttribute : System.Attribute
    {
        public RazorImportNamespaceAttribute([NotNull] string name)
        {
            Name = name;
        }

        [NotNull]
        public string Name { get; }
    }

    /// <summary>
    /// Takes both values as strings: Type here is text, not a System.Type as in
    /// AspChildControlTypeAttribute.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class RazorInjectionAttribute : System.Attribute
    {
        public RazorInjectionAttribute([NotNull] string type, [NotNull] string fieldName)
        {
            Type = type;
            FieldName = fieldName;
        }

        [NotNull]
        public string Type { get; }

        /// <summary>
        /// Set from the second constructor argument and also stored without a null check.
        /// </summary>
        [NotNull]
        public string FieldName { get; }
    }

    /// <summary>
    /// Assembly-level and repeatable, storing one directive string per use.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class RazorDirectiveAttribute : System.Attribute
    {
        public RazorDirectiveAttribute([NotNull] string directive)
        {
            Directive = directive;
        }

        [NotNull]
        public string Directive { get; }
    }

    /// <summary>
    /// Both constructors set BaseType. The one-argument form leaves PageName null, which matches
    /// its CanBeNull mark.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class RazorPageBaseTypeAttribute : System.Attribute
    {
        public RazorPageBaseTypeAttribute([NotNull] string baseType)
        {
            BaseType = baseType;
        }

        /// <summary>
        /// pageName carries no NotNull mark, so null may be passed here too.
        /// </summary>
        public RazorPageBaseTypeAttribute([NotNull] string baseType, string pageName)
        {
            BaseType = baseType;
            PageName = pageName;
        }

        [NotNull]
        public string BaseType { get; }

        [CanBeNull]
        public string PageName { get; }
    }

    /// <summary>
    /// A method-only marker, as are the two write-method attributes below.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Method)]
    public sealed class RazorHelperCommonAttribute : System.Attribute
    {
    }

    /// <summary>
    /// A property-only marker.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Property)]
    public sealed class RazorLayoutAttribute : System.Attribute
    {
    }

    [System.AttributeUsage(System.AttributeTargets.Method)]
    public sealed class RazorWriteLiteralMethodAttribute : System.Attribute
    {
    }

    [System.AttributeUsage(System.AttributeTargets.Method)]
    public sealed class RazorWriteMethodAttribute : System.Attribute
    {
    }

    /// <summary>
    /// A parameter-only marker with no data.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Parameter)]
    public sealed class RazorWriteMethodParameterAttribute : System.Attribute
    {
    }
}
