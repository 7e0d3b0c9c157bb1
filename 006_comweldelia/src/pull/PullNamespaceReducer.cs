/*
 * Wraps a pull event stream and rewrites each element-start event so the element declares only the
 * namespace bindings it adds to the enclosing scope, and each element and attribute name has a
 * prefix bound to its URI. next() drives the work. A start event runs startElement, which filters
 * the provider's declarations, pushes the kept ones onto a shared stack of in-scope bindings, and
 * renames prefixes that clash with one declared on the same element. An end event pops that
 * element's bindings again. The getters and the NamespaceResolver lookups read this state, so they
 * reflect the event most recently returned by next().
 */
namespace com.weldelia.pull
{
	public class PullNamespaceReducer : global::net.sf.saxon.pull.PullFilter, global::net.sf.saxon.om.NamespaceResolver
	{
		/// <summary>
		/// Name of each open element as reported after any prefix change, indexed by depth minus
		/// one; it grows together with namespaceCountStack.
		/// </summary>
		private net.sf.saxon.om.NodeName[] namestack;
		/// <summary>
		/// Set by endElement to the name of the element just closed.
		/// </summary>
		internal net.sf.saxon.om.NodeName elementJustEnded;
		/// <summary>
		/// Stack of in-scope bindings with the innermost last; only the first allNamespacesSize
		/// slots are live, and popped bindings stay in the slots above until overwritten.
		/// </summary>
		private net.sf.saxon.om.NamespaceBinding[] allNamespaces;
		private int allNamespacesSize;
		/// <summary>
		/// For each depth, how many bindings that element pushed onto allNamespaces, so endElement
		/// can pop exactly those.
		/// </summary>
		private int[] namespaceCountStack;
		private int depth;
		/// <summary>
		/// Bindings the current element declares: the provider's kept declarations compacted to the
		/// front, plus any added for its names; when the list is shorter than the array, a null
		/// follows the last entry.
		/// </summary>
		private net.sf.saxon.om.NamespaceBinding[] localNamespaces;
		private int localNamespacesSize;
		private net.sf.saxon.om.NodeName nodeName;
		private net.sf.saxon.om.NamespaceBinding[] declaredNamespaces;
		private net.sf.saxon.om.AttributeCollection attributeCollection;
		private net.sf.saxon.om.NamespaceBinding[] pendingUndeclarations;
		private net.sf.saxon.om.NamespaceBinding[] nsBuffer;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void startElement()
		{
			// Reset the count for the element being opened before depth moves past it, since the
			// slot may still hold a value from an earlier sibling.
			this.namespaceCountStack[this.depth] = 0;
			this.depth++;
			// Both arrays grow once depth reaches their length; with the initial capacity, depth
			// 50 doubles them to 100 and keeps the first 50 entries.
			if (this.depth >= this.namespaceCountStack.Length)
			{
				int[] newlist = new int[this.depth * 2];
				global::System.Array.Copy((global::System.Array)(object)this.namespaceCountStack, 0, (global::System.Array)(object)newlist, 0, this.depth);
				this.namespaceCountStack = newlist;
				net.sf.saxon.om.NodeName[] newnamelist = new net.sf.saxon.om.NodeName[this.depth * 2];
				global::System.Array.Copy((global::System.Array)(object)this.namestack, 0, (global::System.Array)(object)newnamelist, 0, this.depth);
				this.namestack = newnamelist;
			}
			// The provider's array is rewritten in place: kept bindings shift to the front, and a
			// null entry ends the list early.
			this.localNamespaces = base.getNamespaceDeclarations();
			this.localNamespacesSize = 0;
			int counter0 = 0;
			while (counter0 < this.localNamespaces.Length)
			{
				if (this.localNamespaces[counter0] == null)
				{
					break;
				}
				// Each kept declaration goes onto the global stack at once, so the name checks
				// below see it as declared on this element.
				if (this.isNeeded(this.localNamespaces[counter0]))
				{
					this.addGlobalNamespace(this.localNamespaces[counter0]);
					this.namespaceCountStack[this.depth - 1]++;
					this.localNamespaces[this.localNamespacesSize++] = this.localNamespaces[counter0];
				}
				counter0++;
			}
			// The element is checked with number 0 and each attribute with its position plus one,
			// so substitute prefixes differ by number; prefix a becomes a_0 on the element and a_2
			// on the second attribute.
			this.nodeName = this.checkProposedPrefix(base.getNodeName(), 0);
			this.namestack[this.depth - 1] = this.nodeName;
			this.attributeCollection = base.getAttributes();
			bool copied = false;
			int counter1 = 0;
			while (counter1 < this.attributeCollection.getLength())
			{
				net.sf.saxon.om.NodeName name = this.attributeCollection.getNodeName(counter1);
				// Only attributes with a namespace URI need a bound prefix; attributes in no
				// namespace are left as they are.
				if (!global::java.lang.String.instancehelper_isEmpty(name.getURI()))
				{
					net.sf.saxon.om.NodeName aname = this.checkProposedPrefix(name, counter1 + 1);
					// A different object means the prefix changed. The collection is copied on the
					// first change only, so the provider's collection is not modified and later
					// changes go into the same copy.
					if ((object)name != (object)aname)
					{
						if (!copied)
						{
							this.attributeCollection = this.copyAttributeCollection(this.attributeCollection);
							copied = true;
						}
						((global::net.sf.saxon.tree.util.AttributeCollectionImpl)this.attributeCollection).setAttribute(counter1, aname, this.attributeCollection.getTypeAnnotation(counter1), this.attributeCollection.getValue(counter1), this.attributeCollection.getLocation(counter1), this.attributeCollection.getProperties(counter1));
					}
				}
				counter1++;
			}
			// Terminate the compacted list so readers stop after the last kept binding when the
			// array is longer.
			if (this.localNamespacesSize < this.localNamespaces.Length)
			{
				this.localNamespaces[this.localNamespacesSize] = null;
			}
			this.declaredNamespaces = this.localNamespaces;
			// The final local size replaces the running count because checkProposedPrefix may have
			// pushed extra bindings; each local binding is on the global stack once, so endElement
			// pops the right number.
			this.namespaceCountStack[this.depth - 1] = this.localNamespacesSize;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void endElement()
		{
			// The post-decrement tests the old depth, so an end with no open element throws, while
			// a valid end leaves depth indexing the closed element's slots.
			if (this.depth-- == 0)
			{
				throw new global::java.lang.IllegalStateException("Attempt to output end tag with no matching start tag");
			}
			this.elementJustEnded = this.namestack[this.depth];
			// Popping only lowers the size; the closed element's bindings stay above it for
			// getNamespaceDeclarations.
			this.allNamespacesSize -= this.namespaceCountStack[this.depth];
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool isNeeded(net.sf.saxon.om.NamespaceBinding ns)
		{
			// The binding for the xml prefix is fixed and never needs declaring.
			if (ns.isXmlNamespace())
			{
				return false;
			}
			if (this.pendingUndeclarations != null)
			{
				int counter0 = 0;
				while (counter0 < this.pendingUndeclarations.Length)
				{
					if (global::java.lang.String.instancehelper_equals(ns.getPrefix(), this.pendingUndeclarations[counter0].getPrefix()))
					{
						this.pendingUndeclarations[counter0] = null;
					}
					counter0++;
				}
			}
			// The innermost entry is checked first. The same binding object already in scope makes
			// the declaration redundant. A nearer binding for the same prefix means this one
			// changes the meaning and is kept. The identity test compares references, so an equal
			// but distinct object goes on to the prefix test.
			int counter1 = this.allNamespacesSize - 1;
			while (counter1 >= 0)
			{
				if ((object)this.allNamespaces[counter1] == (object)ns)
				{
					return false;
				}
				if (global::java.lang.String.instancehelper_equals(this.allNamespaces[counter1].getPrefix(), ns.getPrefix()))
				{
					return true;
				}
				counter1--;
			}
			// With the prefix unbound, only an undeclaration of the default namespace is dropped,
			// since there is nothing to undeclare.
			return !ns.isDefaultUndeclaration();
		}

		private void addGlobalNamespace(net.sf.saxon.om.NamespaceBinding ns)
		{
			// The array grows when only one slot would remain, to twice the live size; size 49
			// with 50 slots grows to 98.
			if (this.allNamespacesSize + 1 >= this.allNamespaces.Length)
			{
				net.sf.saxon.om.NamespaceBinding[] expanded = new net.sf.saxon.om.NamespaceBinding[this.allNamespacesSize * 2];
				global::System.Array.Copy((global::System.Array)(object)this.allNamespaces, 0, (global::System.Array)(object)expanded, 0, this.allNamespacesSize);
				this.allNamespaces = expanded;
			}
			this.allNamespaces[this.allNamespacesSize++] = ns;
		}

		/// <summary>
		/// Returns the name to report, either unchanged or with a substitute prefix, and adds any
		/// binding it needs to this element's declarations.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private net.sf.saxon.om.NodeName checkProposedPrefix(net.sf.saxon.om.NodeName nodeName, int attNr)
		{
			string prefix = nodeName.getPrefix();
			string uri = nodeName.getURI();
			net.sf.saxon.om.NamespaceBinding ns = new net.sf.saxon.om.NamespaceBinding(prefix, uri);
			int counter = this.allNamespacesSize - 1;
			while (counter >= 0)
			{
				if (global::java.lang.String.instancehelper_equals(prefix, this.allNamespaces[counter].getPrefix()))
				{
					if (global::java.lang.String.instancehelper_equals(uri, this.allNamespaces[counter].getURI()))
					{
						return nodeName;
					}
					// The clashing binding lies among the last localNamespacesSize entries, so it
					// was declared on this element and cannot be replaced. With 5 bindings of
					// which 2 are local, indexes 3 and 4 count as local because 3 + 2 >= 5.
					if (counter + this.localNamespacesSize >= this.allNamespacesSize)
					{
						// The renamed prefix gets its own binding on this element, and the name
						// keeps its URI and local part.
						string subtitute = this.getSubstitutePrefix(prefix, attNr);
						net.sf.saxon.om.FingerprintedQName fName = new global::net.sf.saxon.om.FingerprintedQName(subtitute, uri, nodeName.getLocalPart());
						net.sf.saxon.om.NamespaceBinding newBinding = new net.sf.saxon.om.NamespaceBinding(subtitute, uri);
						this.addLocalNamespace(newBinding);
						return fName;
					}
					else
					{
						// The clash comes from an ancestor, so a redeclaration on this element
						// shadows it and the name stays unchanged.
						this.addLocalNamespace(ns);
						return nodeName;
					}
				}
				counter--;
			}
			// No binding for the prefix is in scope, so one is declared, except when the prefix
			// and URI are both empty.
			if (!ns.isDefaultUndeclaration())
			{
				this.addLocalNamespace(ns);
			}
			return nodeName;
		}

		/// <summary>
		/// Builds a new collection holding every attribute in order, so entries can be replaced by
		/// index.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private global::net.sf.saxon.tree.util.AttributeCollectionImpl copyAttributeCollection(net.sf.saxon.om.AttributeCollection att)
		{
			global::net.sf.saxon.tree.util.AttributeCollectionImpl newAtts = new global::net.sf.saxon.tree.util.AttributeCollectionImpl(this.getPipelineConfiguration().getConfiguration());
			int counter = 0;
			while (counter < att.getLength())
			{
				newAtts.addAttribute(att.getNodeName(counter), att.getTypeAnnotation(counter), att.getValue(counter), att.getLocation(counter), att.getProperties(counter));
				counter++;
			}
			return newAtts;
		}

		/// <summary>
		/// Appends an underscore and the number; prefix p with number 3 gives p_3.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string getSubstitutePrefix(string proposed, int nr)
		{
			string result = new java.lang.StringBuilder().append(proposed).append('_').append(nr).toString();
			return result;
		}

		/// <summary>
		/// Adds to this element's declarations, allocating ten slots when the array is full and
		/// empty, otherwise doubling; the binding also goes on the global stack, so it is in scope
		/// and gets popped at the end tag.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void addLocalNamespace(net.sf.saxon.om.NamespaceBinding ns)
		{
			if (this.localNamespacesSize < this.localNamespaces.Length)
			{
				this.localNamespaces[this.localNamespacesSize++] = ns;
			}
			else if (this.localNamespacesSize == 0)
			{
				this.localNamespaces = new net.sf.saxon.om.NamespaceBinding[10];
				this.localNamespaces[this.localNamespacesSize++] = ns;
			}
			else
			{
				net.sf.saxon.om.NamespaceBinding[] newList = new net.sf.saxon.om.NamespaceBinding[this.localNamespacesSize * 2];
				global::System.Array.Copy((global::System.Array)(object)this.localNamespaces, 0, (global::System.Array)(object)newList, 0, this.localNamespacesSize);
				this.localNamespaces = newList;
				this.localNamespaces[this.localNamespacesSize++] = ns;
			}
			this.addGlobalNamespace(ns);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public PullNamespaceReducer(net.sf.saxon.pull.PullProvider @base)
			: base(@base)
		{
			// Both stacks start with room for 50 entries and grow on demand.
			this.namestack = new net.sf.saxon.om.NodeName[0x32];
			this.elementJustEnded = null;
			this.allNamespaces = new global::net.sf.saxon.om.NamespaceBinding[0x32];
			this.allNamespacesSize = 0;
			this.namespaceCountStack = new int[0x32];
			this.depth = 0;
			this.localNamespacesSize = 0;
			this.pendingUndeclarations = null;
			this.nsBuffer = new global::net.sf.saxon.om.NamespaceBinding[20];
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override int next()
		{
			// The event is stored before the handlers run, so the getters see it. For events 6, 7
			// and 10 the name comes from the provider unchanged; every other event clears it.
			int x = this.currentEvent = base.next();
			if (x == 4)
			{
				this.startElement();
			}
			else if (x == 5)
			{
				this.endElement();
			}
			else if (x == 6 || x == 7 || x == 10)
			{
				this.nodeName = base.getNodeName();
			}
			else
			{
				this.nodeName = null;
			}
			return x;
		}

		/// <summary>
		/// Returns the collection set at the last start event, with names renamed where prefixes
		/// were substituted; other events do not refresh it.
		/// </summary>
		public override net.sf.saxon.om.AttributeCollection getAttributes()
		{
			return this.attributeCollection;
		}

		public override net.sf.saxon.om.NamespaceBinding[] getNamespaceDeclarations()
		{
			// At an end event, this reports the bindings the closed element pushed, copied from
			// the slots just above the live stack where endElement left them.
			if (this.currentEvent == 5)
			{
				int count = this.namespaceCountStack[this.depth];
				net.sf.saxon.om.NamespaceBinding[] newList = new net.sf.saxon.om.NamespaceBinding[count];
				global::System.Array.Copy((global::System.Array)(object)this.allNamespaces, this.allNamespacesSize, (global::System.Array)(object)newList, 0, count);
				return newList;
			}
			// For any other event, this returns the declarations from the last start event,
			// possibly ended early by a null.
			return this.declaredNamespaces;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual string getURIForPrefix(string prefix, bool useDefault)
		{
			// An empty prefix with useDefault false maps to the empty URI, meaning no namespace.
			if (global::java.lang.String.instancehelper_isEmpty(prefix) && !useDefault)
			{
				return "";
			}
			if (global::java.lang.String.instancehelper_equals("xml", prefix))
			{
				return "http://www.w3.org/XML/1998/namespace";
			}
			// The innermost binding wins, so a local redeclaration shadows an ancestor's binding
			// for the same prefix.
			int counter = this.allNamespacesSize - 1;
			while (counter >= 0)
			{
				if (global::java.lang.String.instancehelper_equals(this.allNamespaces[counter].getPrefix(), prefix))
				{
					return this.allNamespaces[counter].getURI();
				}
				counter--;
			}
			// An unbound empty prefix means no default namespace and gives the empty URI; any
			// other unbound prefix gives null.
			if (global::java.lang.String.instancehelper_isEmpty(prefix))
			{
				return "";
			}
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Iterator<Ljava/lang/String;>;")]
		public virtual global::java.util.Iterator iteratePrefixes()
		{
			// Prefixes are listed innermost first, each once even when shadowed, with xml appended
			// last.
			java.util.ArrayList namespaces = new java.util.ArrayList(this.allNamespacesSize);
			int counter = this.allNamespacesSize - 1;
			while (counter >= 0)
			{
				string prefix = this.allNamespaces[counter].getPrefix();
				if (!((java.util.List)namespaces).contains(prefix))
				{
					((java.util.List)namespaces).add(prefix);
				}
				counter--;
			}
			((java.util.List)namespaces).add("xml");
			return ((java.util.List)namespaces).iterator();
		}
	}
}
