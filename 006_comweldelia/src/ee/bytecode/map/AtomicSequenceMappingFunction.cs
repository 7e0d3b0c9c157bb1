/*
 * Base class for item mapping functions that turn each input item into an atomic value. Subclasses
 * can read the conversion rules and required primitive type that it holds. Callers set both values
 * through the setters or the public fields before mapping starts. A call through
 * ItemMappingFunction.mapItem goes to mapItemBridge, and from there to the abstract mapItem, whose
 * narrower AtomicValue return type is what subclasses implement.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using ConversionRules = net.sf.saxon.lib.ConversionRules;
using BuiltInAtomicType = net.sf.saxon.type.BuiltInAtomicType;
using ItemMappingFunction = net.sf.saxon.expr.ItemMappingFunction;
using Item = net.sf.saxon.om.Item;
using AtomicValue = net.sf.saxon.value.AtomicValue;

namespace com.weldelia.ee.bytecode.map {
[Implements(new String[]{"net.sf.saxon.expr.ItemMappingFunction"})]
[Signature("Ljava/lang/Object;Lnet/sf/saxon/expr/ItemMappingFunction<Lnet/sf/saxon/om/Item;Lnet/sf/saxon/value/AtomicValue;>;")]
public abstract class AtomicSequenceMappingFunction : java.lang.Object, ItemMappingFunction{
    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(new byte[]{159, 157, 104})]
    public AtomicSequenceMappingFunction() : base(){}

    public virtual ConversionRules getRules() {
        return this.rules;
    }

    public virtual BuiltInAtomicType getRequiredPrimitiveType() {
        return this.requiredPrimitiveType;
    }

    public virtual void setRules(ConversionRules rules) {
        this.rules = rules;
    }

    public virtual void setRequiredPrimitiveType(BuiltInAtomicType requiredPrimitiveType) {
        this.requiredPrimitiveType = requiredPrimitiveType;
    }

    // This bridge has the interface's Item return type and only forwards to the abstract mapItem,
    // so any XPathException a subclass throws passes straight through.
    [MethodImpl(MethodImplOptions.NoInlining)]
    [Throws(new String[]{"net.sf.saxon.trans.XPathException"})]
    [ModifiersAttribute(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [LineNumberTable(10)]
    public virtual Item mapItemBridge(Item i) {
        return this.mapItem(i);
    }

    // This explicit interface implementation is hidden from Java, and it is where a call made
    // through ItemMappingFunction arrives before it is sent on to the bridge.
    [HideFromJava]
    Item ItemMappingFunction.mapItem(Item arg0) => mapItemBridge(arg0);

    [Throws(new String[]{"net.sf.saxon.trans.XPathException"})]
    public abstract AtomicValue mapItem(Item i);

    // The field is public and is also reachable through getRules and setRules; no default is
    // assigned here, so it stays null until it is set.
    public ConversionRules rules;

    // Like rules, this field has no default and is null until setRequiredPrimitiveType or a direct
    // assignment sets it.
    public BuiltInAtomicType requiredPrimitiveType;
}
}
