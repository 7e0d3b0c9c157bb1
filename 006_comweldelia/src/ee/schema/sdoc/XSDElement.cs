/*
 * Compiles one element declaration node of a schema document into an ElementDecl and, for local or
 * ref uses, an ElementParticle. prepareAttributes reads and checks the attributes and sets the
 * component name, value constraints, block and final, substitution group heads, type reference,
 * nillable and occurrence bounds. validate then checks the children against the static state
 * tables and against ref and type. postValidate attaches inline types, identity constraints and
 * type alternatives to the declaration. All three share the fields filled in prepareAttributes, so
 * it must run first: validate reads isReference and foundTypeReference, and postValidate uses the
 * declaration of every non-reference element.
 */
using System;
using com.weldelia.config;
using net.sf.saxon.om;
using net.sf.saxon.pattern;
using net.sf.saxon.sxpath;
using net.sf.saxon.tree.iter;
using AxisIterator = net.sf.saxon.tree.iter.AxisIterator;
using net.sf.saxon.tree.linked;
using net.sf.saxon.tree.util;
using FastStringBuffer = net.sf.saxon.tree.util.FastStringBuffer;
using net.sf.saxon.type;


namespace com.weldelia.ee.schema.sdoc
{
    public class XSDElement : SchemaElement
    {
        /// <summary>
        /// Set in prepareAttributes whenever a type attribute is present, even if resolving it
        /// fails; validate uses it to reject an inline simple or complex type next to the
        /// attribute.
        /// </summary>
        private bool foundTypeReference;
        /// <summary>
        /// True when a ref attribute is present; validate uses it for mutual-exclusion errors, and
        /// postValidate returns at once when it is set.
        /// </summary>
        private bool isReference;
        /// <summary>
        /// Resolved from name, then overwritten by the ref name when ref is also present;
        /// postValidate passes it to inline types as their containing declaration.
        /// </summary>
        private StructuredQName elementName;
        /// <summary>
        /// Stays null for a local element that has ref but no name, because every branch that
        /// creates a declaration needs a name, top-level placement or a missing particle.
        /// </summary>
        private ElementDecl element;
        /// <summary>
        /// Created for local declarations and whenever ref is present; a top-level declaration
        /// without ref leaves it null.
        /// </summary>
        private ElementParticle elementParticle;
        /// <summary>
        /// Content-model tables for the children: for each state the terms array and the targets
        /// array have the same length and are built as pairs, so state0terms[k] goes with
        /// state0targets[k].
        /// </summary>
        private static readonly int[] state0terms;
        private static readonly int[] state0targets;
        private static readonly int[] state1terms;
        private static readonly int[] state1targets;
        private static readonly int[] state2terms;
        private static readonly int[] state2targets;
        private static readonly int[] state3terms;
        private static readonly int[] state3targets;
        private static readonly int[] state4terms;
        private static readonly int[] state4targets;
        /// <summary>
        /// These index the per-state rows by state number; validate hands them to
        /// checkContentModel.
        /// </summary>
        private static readonly int[][] stateTerms;
        private static readonly int[][] stateTargets;

        public XSDElement()
        {
            this.foundTypeReference = false;
            this.isReference = false;
            this.element = (ElementDecl) null;
            this.elementParticle = (ElementParticle) null;
        }

        /// <summary>
        /// Null before prepareAttributes has run, and afterwards for a local ref without a name.
        /// </summary>
        public virtual ElementDecl getElementDeclaration()
        {
            return this.element;
        }

        /// <summary>
        /// Null before prepareAttributes and for a top-level declaration without ref.
        /// </summary>
        public virtual ElementParticle getElementParticle()
        {
            return this.elementParticle;
        }

        /// <summary>
        /// Errors are reported through error and processing carries on, so later steps may see
        /// fallback names such as StandardNames.jia or a line-number placeholder.
        /// </summary>
        public override void prepareAttributes()
        {
            SingleNamespaceSchema schema = this.getSchema();
            AttributeCollection attributes = this.getAttributeList();
            // Computed first so the name branch can skip its warning when the element is a
            // reference.
            this.isReference = attributes.getValue(String.Empty, "ref") != null;
            string[] strArray;
            // Top-level declarations accept abstract, final and substitutionGroup and must have
            // name; local ones instead accept form, maxOccurs, minOccurs, ref and targetNamespace.
            if (this.isTopLevel())
            {
                strArray = new string[10]
                    {
                        "abstract", 
                        "block", 
                        "default", 
                        "final", 
                        "fixed", 
                        "id", 
                        "name", 
                        "nillable", 
                        "substitutionGroup", 
                        "type"
                    };
                this.allowAttributes(attributes, strArray);
                this.requireAttribute(attributes, "name");
            }
            else
            {
                strArray = new string[12]
                    {
                        "block", 
                        "default", 
                        "fixed", 
                        "form", 
                        "id", 
                        "maxOccurs", 
                        "minOccurs", 
                        "name", 
                        "nillable", 
                        "ref", 
                        "targetNamespace", 
                        "type"
                    };
                this.allowAttributes(attributes, strArray);
            }
            string str1 = attributes.getValue(String.Empty, "form");
            StructuredQName name;
            // An explicit form must be qualified or unqualified; when it is absent, top-level
            // declarations are qualified and local ones take the schema's elementFormDefault, or
            // unqualified when that is null.
            if (str1 != null)
            {
                if (str1 != "qualified" && str1 != "unqualified")
                    this.invalidAttributeValue("form", str1, "Must be 'qualified' or 'unqualified'");
            }
            else if (this.isTopLevel())
            {
                str1 = "qualified";
            }
            else
            {
                str1 = this.getXSDSchema().getElementFormDefault();
                if (str1 == null)
                    str1 = "unqualified";
            }
            string str2 = attributes.getValue(String.Empty, "targetNamespace");
            if (str2 != null)
            {
                // The message ties language version 10 to XSD 1.1 not being enabled. A local
                // targetNamespace is rejected there, needs a name, and may not be combined with
                // form.
                if (this.getXSDSchema().getSchemaCompiler().getLanguageVersion() == 10)
                    this.error("The targetNamespace cannot be defined locally unless XSD 1.1 is enabled");
                if (attributes.getValue(String.Empty, "name") == null)
                    this.error("If there is no @name then there must be no @targetNamespace");
                this.checkMutuallyExclusiveAttributes("targetNamespace", "form");
            }
            string str3 = attributes.getValue(String.Empty, "name");
            if (str3 != null)
            {
                this.element = new ElementDecl((EnterpriseConfiguration) this.getConfiguration(), this.isTopLevel(), this);
                this.element.setGeneratedId(Navigator.getPath(this));
                this.element.setNamespaceResolver(this.makeNamespaceContext());
                try
                {
                    // The name is resolved with getComponentName(..., 1) when a targetNamespace is
                    // given or the form is qualified, and with 2 otherwise. On failure the message
                    // is reported and StandardNames.jia is used, so the declaration still gets a
                    // name.
                    name = str2 != null || "qualified" == str1 ? this.getComponentName(str3, 1) : this.getComponentName(str3, 2);
                }
                catch (SchemaException ex)
                {
                    name = StandardNames.jia;
                    this.error(java.lang.Throwable.instancehelper_getMessage(ex));
                }
                this.elementName = name;
                this.element.setElementName(name);
                // A named local declaration also gets a particle that points directly at the new
                // declaration, and the particle is registered with the schema.
                if (!this.isTopLevel())
                {
                    this.elementParticle = new ElementParticle((EnterpriseConfiguration) this.getConfiguration(), this);
                    this.elementParticle.setTargetComponentName(name);
                    this.elementParticle.setReference(this.element);
                    schema.addComponent(this.elementParticle);
                    // The warning is considered only for a local element with no type, no children
                    // and no ref. The schema is asked first for a global declaration of that name;
                    // only when none is found are the schema document's matching nodes scanned,
                    // comparing their name attribute with the local part alone. For example, local
                    // name="item" with no type warns if a global item exists.
                    if (attributes.getValue(String.Empty, "type") == null && !this.hasChildNodes() && !this.isReference)
                    {
                        bool flag = schema.getElementDecl(name) != null;
                        if (!flag)
                        {
                            string name1 = name.getLocalPart();
                            XSDSchema xsdSchema = this.getXSDSchema();
                            NameTest nameTest = new NameTest(1, 591, this.getNamePool());
                            AxisIterator i = xsdSchema.iterateAxis((byte) 3, nameTest);
                            NodeInfo nodeInfo;
                            // The scan does not stop at a match; flag can only turn true.
                            while ((nodeInfo = i.next()) != null)
                            {
                                if (name1 == nodeInfo.getAttributeValue(String.Empty, "name"))
                                    flag = true;
                            }
                        }
                        if (flag)
                            this.warning("Local element declaration matches the name of a global element, and allows any content. Did you mean to write ref='" + str3 + "' instead of name='" + str3 + "'? To suppress this warning, add type='xs:anyType'");
                    }
                }
            }
            else if (!this.isReference)
                this.error("Either the @name or the @ref attribute must be supplied");
            // The ref name is resolved with 0. The particle gets only this target name and no
            // declaration here. Each attribute checked below is reported if it appears together
            // with ref.
            string a = attributes.getValue(String.Empty, "ref");
            if (a != null)
            {
                try
                {
                    name = this.getComponentName(a, 0);
                }
                catch (SchemaException ex)
                {
                    name = StandardNames.jia;
                    this.error(java.lang.Throwable.instancehelper_getMessage(ex));
                }
                // If both name and ref are present, elementName takes the ref name while the
                // declaration keeps the one built from name.
                this.elementName = name;
                this.elementParticle = new ElementParticle((EnterpriseConfiguration) this.getConfiguration(), this);
                this.elementParticle.setTargetComponentName(name);
                schema.addComponent(this.elementParticle);
                this.checkMutuallyExclusiveAttributes("ref", "name");
                this.checkMutuallyExclusiveAttributes("ref", "block");
                this.checkMutuallyExclusiveAttributes("ref", "default");
                this.checkMutuallyExclusiveAttributes("ref", "fixed");
                this.checkMutuallyExclusiveAttributes("ref", "form");
                this.checkMutuallyExclusiveAttributes("ref", "nillable");
                this.checkMutuallyExclusiveAttributes("ref", "type");
            }
            // A top-level declaration without a name gets a placeholder declaration named from the
            // line number, for example unnamed-error-element-at-line-12, so the attribute
            // processing below still has an object to fill.
            if (this.element == null && this.isTopLevel())
            {
                EnterpriseConfiguration configuration = (EnterpriseConfiguration) this.getConfiguration();
                bool topLevel = this.isTopLevel();
                this.element = new ElementDecl(configuration, topLevel, this);
                FastStringBuffer fastStringBuffer = new FastStringBuffer(64);
                this.generateId(fastStringBuffer);
                this.element.setGeneratedId(fastStringBuffer.toString());
                this.element.setNamespaceResolver(new InscopeNamespaceResolver(this));
                this.element.setElementName(new StructuredQName(String.Empty, String.Empty, "unnamed-error-element-at-line-" + this.getLineNumber()));
            }
            // A local declaration with neither name nor ref gets the same placeholder plus a
            // particle targeting that name; this particle is not passed to addComponent.
            if (this.elementParticle == null && !this.isTopLevel())
            {
                EnterpriseConfiguration configuration = (EnterpriseConfiguration) this.getConfiguration();
                this.element = new ElementDecl(configuration, this.isTopLevel(), this);
                FastStringBuffer fastStringBuffer1 = new FastStringBuffer(64);
                this.generateId(fastStringBuffer1);
                this.element.setGeneratedId(fastStringBuffer1.toString());
                this.element.setNamespaceResolver(new InscopeNamespaceResolver(this));
                StructuredQName structuredQname = new StructuredQName(String.Empty, String.Empty, "unnamed-error-element-at-line-" + this.getLineNumber());
                this.element.setElementName(structuredQname);
                EnterpriseConfiguration configuration1 = (EnterpriseConfiguration) this.getConfiguration();
                this.elementParticle = new ElementParticle(configuration1, this);
                this.elementParticle.setTargetComponentName(structuredQname);
            }
            this.processId();
            // Declaration properties are skipped when no declaration exists, which is the case for
            // a local ref without a name.
            if (this.element != null)
            {
                string str4 = attributes.getValue(String.Empty, "abstract");
                if (str4 != null)
                {
                    bool flag = this.parseBooleanAttribute("abstract", str4);
                    this.element.setAbstract(flag);
                }
                string str5 = attributes.getValue(String.Empty, "block");
                int num1;
                if (str5 != null)
                {
                    // An explicit block value is parsed with parseFinalOrBlock against the set 19;
                    // when the attribute is absent the schema's blockDefault is used.
                    num1 = this.parseFinalOrBlock("block", str5, 19);
                    this.element.setBlock(num1);
                }
                else if (this.element != null)
                    this.element.setBlock(this.getXSDSchema().getBlockDefault());
                string str6 = attributes.getValue(String.Empty, "default");
                if (str6 != null)
                    this.element.setValueConstraint(new ValueConstraint(ValueConstraint.Variety.DEFAULT, str6));
                string str7 = attributes.getValue(String.Empty, "final");
                int num2;
                if (str7 != null)
                {
                    // final follows the same pattern with the set 3 and falls back to the schema's
                    // finalDefault.
                    num2 = this.parseFinalOrBlock("final", str7, 3);
                    this.element.setFinalProhibitions(num2);
                }
                else if (this.element != null)
                    this.element.setFinalProhibitions(this.getXSDSchema().getFinalDefault());
                // When default is also present, only the conflict is reported and the default
                // constraint set above stays in place.
                string str8 = attributes.getValue(String.Empty, "fixed");
                if (str8 != null)
                {
                    if (attributes.getValue(String.Empty, "default") != null)
                        this.mutuallyExclusiveAttributes("default", "fixed");
                    else
                        this.element.setValueConstraint(new ValueConstraint(ValueConstraint.Variety.FIXED, str8));
                }
                // The value may list several names separated by whitespace. Each name is resolved
                // on its own, and a failure is reported without stopping the rest, so "a b" adds
                // two heads.
                string str9 = attributes.getValue(String.Empty, "substitutionGroup");
                if (str9 != null)
                {
                    java.util.StringTokenizer stringTokenizer = new java.util.StringTokenizer(str9, " \t\r\n");
                    while (stringTokenizer.hasMoreTokens())
                    {
                        string str10 = stringTokenizer.nextToken();
                        try
                        {
                            StructuredQName headComponentName = this.getComponentName(str10, 0);
                            this.element.addSubstitutionGroupHead(headComponentName);
                        }
                        catch (SchemaException ex)
                        {
                            this.error(java.lang.Throwable.instancehelper_getMessage(ex));
                        }
                    }
                }
                // foundTypeReference is set before the try, so validate still sees the attribute
                // when resolution or checkPermittedType fails.
                string str11 = attributes.getValue(String.Empty, "type");
                if (str11 != null)
                {
                    this.foundTypeReference = true;
                    try
                    {
                        int fingerprint = this.getFingerprint(str11, 0);
                        this.checkPermittedType(fingerprint, str11, "an element type");
                        TypeReference typeReference = new TypeReference(fingerprint, this.element.getConfiguration(), this);
                        this.element.setTypeReference(typeReference);
                    }
                    catch (SchemaException ex)
                    {
                        this.error(java.lang.Throwable.instancehelper_getMessage(ex));
                    }
                }
                string str12 = attributes.getValue(String.Empty, "nillable");
                if (str12 != null)
                {
                    bool flag = this.parseBooleanAttribute("nillable", str12);
                    this.element.setNillable(flag);
                }
            }
            // num1 starts at 1 for the comparisons, but minOccurs is stored only when the
            // attribute is present. An explicit maxOccurs below num1 is an error unless it is
            // negative; minOccurs=3 with maxOccurs=2 reports it.
            if (this.elementParticle != null)
            {
                string str4 = attributes.getValue(String.Empty, "minOccurs");
                int num1 = 1;
                if (str4 != null)
                {
                    num1 = this.processMinOccurs(str4);
                    this.elementParticle.setMinOccurs(num1);
                }
                string str5 = attributes.getValue(String.Empty, "maxOccurs");
                if (str5 != null)
                {
                    int num2 = this.processMaxOccurs(str5);
                    if (num2 >= 0 && num2 < num1)
                        this.error("maxOccurs is less than minOccurs");
                    this.elementParticle.setMaxOccurs(num2);
                }
                else
                {
                    // Without maxOccurs the maximum becomes minOccurs when that is positive,
                    // otherwise 1: minOccurs=3 gives 3, minOccurs=0 gives 1, and no minOccurs
                    // gives 1. The check below compares with the stored minimum and skips a
                    // maximum of -1.
                    if (num1 > 0)
                        this.elementParticle.setMaxOccurs(num1);
                    else
                        this.elementParticle.setMaxOccurs(1);
                    int num3 = this.elementParticle.getMaxOccurs();
                    if (num3 != -1 && this.elementParticle.getMinOccurs() > num3)
                        this.error("maxOccurs must not be less than minOccurs");
                }
            }
        }

        /// <summary>
        /// Runs after prepareAttributes and relies on the isReference and foundTypeReference values
        /// it set.
        /// </summary>
        public override void validate(SchemaCompiler compiler)
        {
            string attributeValue = this.getAttributeValue(String.Empty, "targetNamespace");
            // A local targetNamespace equal to the schema's own needs no further check.
            if (attributeValue != null && attributeValue != this.getXSDSchema().getTargetNamespace())
                this.checkLocalTargetNamespace("element");
            // The children must form a path through the state tables built in the static
            // constructor.
            this.checkContentModel(XSDElement.stateTerms, XSDElement.stateTargets, false);
            // Walks the axis selected by 0 and records the first XSDComplexType or XSDGroup met,
            // whichever comes first, as the declaration's container.
            if (this.element != null)
            {
                AxisIterator axisIterator = this.iterateAxis((byte) 0);
                NodeInfo nodeInfo;
                while ((nodeInfo = axisIterator.next()) != null)
                {
                    if (nodeInfo is XSDComplexType)
                    {
                        this.element.setContainingComplexType(((XSDComplexType) nodeInfo).getComplexType());
                        break;
                    }
                    if (nodeInfo is XSDGroup)
                    {
                        this.element.setContainingModelGroup(((XSDGroup) nodeInfo).getGroupDeclaration());
                        break;
                    }
                }
            }
            // Holds the previous alternative child, so each new alternative can check the one
            // before it.
            XSDAlternative xsdAlternative = (XSDAlternative) null;
            AxisIterator axisIterator1 = this.iterateAxis((byte) 3);
            NodeImpl i;
            while ((i = (NodeImpl) axisIterator1.next()) != null)
            {
                string localPart = i.getLocalPart();
                switch (i.getFingerprint())
                {
                    // Children cast to XSDAlternative. Under language version 10 the method
                    // reports and returns, so the remaining children go unchecked. A previous
                    // alternative without a condition is reported on that alternative: for A (no
                    // test) followed by B, A gets the error, and only the last one may lack a
                    // test.
                    case 577:
                        if (this.isReference)
                            this.mutuallyExclusiveElementAndAttribute("alternative", "ref");
                        if (compiler.getLanguageVersion() == 10)
                        {
                            this.error("Conditional Type Assignment requires XML Schema 1.1 to be enabled");
                            return;
                        }
                        if (xsdAlternative != null && xsdAlternative.getTypeAlternative().getCondition() == null)
                            xsdAlternative.error("The test attribute is required on all alternatives except the last");
                        xsdAlternative = (XSDAlternative) i;
                        break;
                    // Accepted here without checks; its position is governed by the tables, where
                    // only state 0 accepts it.
                    case 578:
                        break;
                    // Children that postValidate treats as XSDComplexType conflict with both ref
                    // and type.
                    case 588:
                        if (this.isReference)
                            this.mutuallyExclusiveElementAndAttribute("complexType", "ref");
                        if (this.foundTypeReference)
                            this.mutuallyExclusiveElementAndAttribute("complexType", "type");
                        break;
                    // These three, handled as XSDIdentityConstraint in postValidate, conflict only
                    // with ref; localPart gives the actual child name in the message.
                    case 599:
                    case 600:
                    case 625:
                        if (this.isReference)
                            this.mutuallyExclusiveElementAndAttribute(localPart, "ref");
                        break;
                    case 621:
                        if (this.isReference)
                            this.mutuallyExclusiveElementAndAttribute("simpleType", "ref");
                        if (this.foundTypeReference)
                            this.mutuallyExclusiveElementAndAttribute("simpleType", "type");
                        break;
                    // Any other fingerprint is reported as an illegal child.
                    default:
                        this.illegalElement(i);
                        break;
                }
            }
        }

        /// <summary>
        /// All five states are final, so the children may end after any accepted sequence,
        /// including an empty one.
        /// </summary>
        protected internal override bool isFinalState(int state)
        {
            return state == 0 || state == 1 || state == 2 || state == 3 || state == 4;
        }

        /// <summary>
        /// References have no content of their own and return at once. For every other element
        /// prepareAttributes guarantees a non-null declaration through its placeholders, which this
        /// method relies on.
        /// </summary>
        public override void postValidate(SchemaCompiler compiler)
        {
            if (this.isReference)
                return;
            TypeAlternative typeAlternative = (TypeAlternative) null;
            AxisIterator i = this.iterateAxis((byte) 3);
            NodeImpl nodeImpl;
            while ((nodeImpl = (NodeImpl) i.next()) != null)
            {
                switch (nodeImpl.getFingerprint())
                {
                    // Alternatives are added in document order; typeAlternative ends up holding
                    // the last one.
                    case 577:
                        typeAlternative = ((XSDAlternative) nodeImpl).getTypeAlternative();
                        this.element.addTypeAlternative(typeAlternative);
                        break;
                    // An inline complex type becomes a TypeReference already targeted at it,
                    // replacing any reference set from a type attribute, and records this
                    // element's name as its containing declaration.
                    case 588:
                        UserComplexType complexType = ((XSDComplexType) nodeImpl).getComplexType();
                        int fingerprint2 = complexType.getFingerprint();
                        TypeReference typeReference2 = new TypeReference(fingerprint2, this.element.getConfiguration(), nodeImpl);
                        typeReference2.setTarget(complexType);
                        this.element.setTypeReference(typeReference2);
                        complexType.setContainingDeclaration(this.elementName, true);
                        break;
                    case 599:
                    case 600:
                    case 625:
                        // Each identity constraint child adds its reference to the declaration.
                        IdentityConstraintReference identityConstraint = ((XSDIdentityConstraint) nodeImpl).getIdentityConstraint();
                        this.element.addIdentityConstraint(identityConstraint);
                        break;
                    // An inline simple type is handled like a complex one and additionally gets
                    // this declaration as its context component.
                    case 621:
                        SimpleTypeDefinition definition = ((XSDSimpleType) nodeImpl).getSimpleTypeDefinition();
                        int fingerprint1 = definition.getFingerprint();
                        TypeReference typeReference1 = new TypeReference(fingerprint1, this.element.getConfiguration(), nodeImpl);
                        typeReference1.setTarget(definition);
                        this.element.setTypeReference(typeReference1);
                        definition.setContainingDeclaration(this.elementName, true);
                        ((UserSimpleType) definition).setContextComponent(this.element);
                        break;
                }
            }
            // When the last alternative has a test, a default alternative with null condition and
            // null description is appended, typed by the declaration's own type, where -1 becomes
            // 572. Two alternatives that both have tests therefore give three in the list. If
            // there are no alternatives, or the last has no test, nothing is added.
            if (typeAlternative != null && typeAlternative.getCondition() != null)
            {
                EnterpriseConfiguration configuration3 = (EnterpriseConfiguration) this.getConfiguration();
                string typeDescription = (string) null;
                XPathExpression condition = (XPathExpression) null;
                typeAlternative = new TypeAlternative(configuration3, condition, typeDescription);
                int typeFingerprint = this.element.getTypeFingerprint();
                if (typeFingerprint == -1)
                    typeFingerprint = 572;
                TypeReference typeReference3 = new TypeReference(typeFingerprint, configuration3, this.element);
                typeAlternative.setTypeReference(typeReference3);
                typeAlternative.setLocator(this);
                this.element.addTypeAlternative(typeAlternative);
            }
        }

        /// <summary>
        /// From state 0, child 578 leads to 1, 621 or 588 to 2, 599/600/625 to 3, and 577 to 4.
        /// State 1 lacks 578, so 578 can only come first. State 2 lacks 621 and 588, so at most one
        /// of them appears. State 4 repeats on 577. State 3 accepts only 599/600/625, so no
        /// alternative may follow them. For example, 578, 588, 577, 577, 599 moves 0→1→2→4→4→3.
        /// </summary>
        static XSDElement()
        {
            XSDElement.state0terms = new int[7]
                {
                    578,
                    621,
                    599,
                    588,
                    600,
                    625,
                    577
                };
            XSDElement.state0targets = new int[7]
                {
                    1,
                    2,
                    3,
                    2,
                    3,
                    3,
                    4
                };
            XSDElement.state1terms = new int[6]
                {
                    621,
                    599,
                    588,
                    600,
                    625,
                    577
                };
            XSDElement.state1targets = new int[6]
                {
                    2,
                    3,
                    2,
                    3,
                    3,
                    4
                };
            XSDElement.state2terms = new int[4]
                {
                    599,
                    600,
                    625,
                    577
                };
            XSDElement.state2targets = new int[4]
                {
                    3,
                    3,
                    3,
                    4
                };
            XSDElement.state3terms = new int[3]
                {
                    599,
                    600,
                    625
                };
            XSDElement.state3targets = new int[3]
                {
                    3,
                    3,
                    3
                };
            XSDElement.state4terms = new int[4]
                {
                    599,
                    600,
                    625,
                    577
                };
            XSDElement.state4targets = new int[4]
                {
                    3,
                    3,
                    3,
                    4
                };
            // Row i of stateTerms and row i of stateTargets describe state i, matching the numbers
            // isFinalState accepts.
            XSDElement.stateTerms = new int[5][]
                {
                    XSDElement.state0terms,
                    XSDElement.state1terms,
                    XSDElement.state2terms,
                    XSDElement.state3terms,
                    XSDElement.state4terms
                };
            XSDElement.stateTargets = new int[5][]
                {
                    XSDElement.state0targets,
                    XSDElement.state1targets,
                    XSDElement.state2targets,
                    XSDElement.state3targets,
                    XSDElement.state4targets
                };
        }
    }
}
