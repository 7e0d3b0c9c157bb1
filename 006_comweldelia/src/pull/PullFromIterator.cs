/*
 * Turns a sequence iterator into a stream of pull events. Atomic values and standalone leaf nodes
 * each become one event. Element and document nodes, and UnconstructedParent items, are expanded
 * by a nested pull provider until it reports -1, after which the next source item is read.
 * currentEvent caches the last event for current and getAtomicValue. The other accessors delegate
 * to the active walker, or else read the source's current item. The pipeline configuration given
 * to setPipelineConfiguration is passed to every tree walker created for a node, so it should be
 * set before pulling.
 */
using System;

namespace com.weldelia.pull
{
	public class PullFromIterator : global::java.lang.Object, global::net.sf.saxon.pull.PullProvider
	{
		/// <summary>
		/// Source items; accessors read base.current() when no walker is active, which is why the
		/// constructor ensures this is a focus-tracking iterator.
		/// </summary>
		private global::net.sf.saxon.om.FocusIterator @base;
		/// <summary>
		/// Non-null only while a node or unconstructed parent is being expanded; while it is set,
		/// next and most accessors go to it instead of base.
		/// </summary>
		private global::net.sf.saxon.pull.PullProvider treeWalker;
		private global::net.sf.saxon.@event.PipelineConfiguration pipe;
		/// <summary>
		/// Last value returned by next, given back by current and tested by getAtomicValue.
		/// </summary>
		private int currentEvent;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int next()
		{
			global::net.sf.saxon.om.Item current1;
			if (this.treeWalker == null)
			{
				current1 = this.@base.next();
				if (current1 == null)
				{
					// -1 marks the end of the source sequence and is cached so that current also
					// reports it.
					int localCurrentEvent = -1;
					this.currentEvent = localCurrentEvent;
					return localCurrentEvent;
				}
				else if (current1 is global::com.weldelia.pull.UnconstructedParent)
				{
					// An unconstructed parent supplies its own pull provider, which serves as the
					// walker until it returns -1.
					this.treeWalker = ((global::com.weldelia.pull.UnconstructedParent)current1).getPuller();
					int localCurrentEvent = this.treeWalker.next();
					this.currentEvent = localCurrentEvent;
					return localCurrentEvent;
				}
				else if (current1 is global::net.sf.saxon.value.AtomicValue)
				{
					// Atomic items yield event 1; the value itself remains readable through
					// base.current() via getAtomicValue.
					int localCurrentEvent = 1;
					this.currentEvent = localCurrentEvent;
					return localCurrentEvent;
				}
				else switch (((global::net.sf.saxon.om.NodeInfo)current1).getNodeKind())
					{
					// Text, comment, processing-instruction, attribute and namespace nodes are
					// each reported as a single event with no nested walk.
					case 3:
						{
							int localCurrentEvent = 8;
							this.currentEvent = localCurrentEvent;
							return localCurrentEvent;
						}

					case 8:
						{
							int localCurrentEvent = 9;
							this.currentEvent = localCurrentEvent;
							return localCurrentEvent;
						}

					case 7:
						{
							int localCurrentEvent = 10;
							this.currentEvent = localCurrentEvent;
							return localCurrentEvent;
						}

					case 2:
						{
							int localCurrentEvent = 6;
							this.currentEvent = localCurrentEvent;
							return localCurrentEvent;
						}

					case 13:
						{
							int localCurrentEvent = 7;
							this.currentEvent = localCurrentEvent;
							return localCurrentEvent;
						}

					// Element and document nodes are walked in full; the walker gets the pipeline
					// configuration before its first event is read.
					case 1:
					case 9:
						{
							this.treeWalker = global::net.sf.saxon.pull.TreeWalker.makeTreeWalker((global::net.sf.saxon.om.NodeInfo)current1);
							this.treeWalker.setPipelineConfiguration(this.pipe);
							int localCurrentEvent = this.treeWalker.next();
							this.currentEvent = localCurrentEvent;
							return localCurrentEvent;
						}

					default:
						throw new global::java.lang.IllegalStateException();
					}
			}
			else
			{
				// When the active walker ends, it is dropped and next recurses to read the
				// following source item, so a walker's -1 never reaches the caller; only the
				// source's own end does. For example, the sequence (element, 5) gives the
				// element's walker events, then 1, then -1.
				int tevent = this.treeWalker.next();
				if (tevent == -1)
				{
					this.treeWalker = null;
					this.currentEvent = this.next();  //recursive call
				}
				else
				{
					this.currentEvent = tevent;
				}
				return this.currentEvent;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public PullFromIterator(global::net.sf.saxon.om.SequenceIterator @base)
			: base()
		{
			this.@base = !(@base is global::net.sf.saxon.om.FocusIterator) ? new global::net.sf.saxon.om.FocusTrackingIterator(@base) : (global::net.sf.saxon.om.FocusIterator)@base;
		}

		public virtual void setPipelineConfiguration(global::net.sf.saxon.@event.PipelineConfiguration pipe)
		{
			this.pipe = pipe;
		}

		public virtual global::net.sf.saxon.@event.PipelineConfiguration getPipelineConfiguration()
		{
			return this.pipe;
		}

		public virtual int current()
		{
			return this.currentEvent;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::net.sf.saxon.om.AttributeCollection getAttributes()
		{
			// Attributes, namespace declarations and skipping exist only inside an expanded node,
			// so these three methods throw IllegalStateException when no walker is active.
			if (this.treeWalker != null)
			{
				return this.treeWalker.getAttributes();
			}
			throw new global::java.lang.IllegalStateException();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::net.sf.saxon.om.NamespaceBinding[] getNamespaceDeclarations()
		{
			if (this.treeWalker != null)
			{
				return this.treeWalker.getNamespaceDeclarations();
			}
			throw new global::java.lang.IllegalStateException();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int skipToMatchingEnd()
		{
			if (this.treeWalker != null)
			{
				return this.treeWalker.skipToMatchingEnd();
			}
			throw new global::java.lang.IllegalStateException();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void close()
		{
			// Only an active walker is closed; the source iterator is left as it is.
			if (this.treeWalker != null)
			{
				this.treeWalker.close();
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::net.sf.saxon.om.NodeName getNodeName()
		{
			// Outside a walk, a standalone node's name comes from the source's current item; an
			// atomic value has no name and throws.
			if (this.treeWalker != null)
			{
				return this.treeWalker.getNodeName();
			}
			global::net.sf.saxon.om.Item current1 = this.@base.current();
			if (current1 is global::net.sf.saxon.om.NodeInfo)
			{
				return global::net.sf.saxon.om.NameOfNode.makeName((global::net.sf.saxon.om.NodeInfo)current1);
			}
			throw new global::java.lang.IllegalStateException();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::java.lang.CharSequence getStringValue()
		{
			if (this.treeWalker != null)
			{
				global::java.lang.CharSequence csq = this.treeWalker.getStringValue();
				return csq;
			}
			// For a standalone item, node or atomic, the string value comes from base.current().
			global::net.sf.saxon.om.Item i = this.@base.current();
			global::java.lang.CharSequence csq1 = i.getStringValueCS();
			return csq1;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::net.sf.saxon.value.AtomicValue getAtomicValue()
		{
			// Only event 1 is accepted; next sets it directly for an atomic source item, which
			// base.current() still holds.
			if (this.currentEvent == 1)
			{
				return (global::net.sf.saxon.value.AtomicValue)this.@base.current();
			}
			throw new global::java.lang.IllegalStateException();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::net.sf.saxon.type.SchemaType getSchemaType()
		{
			if (this.treeWalker != null)
			{
				return this.treeWalker.getSchemaType();
			}
			// Without a walker, a node gives its schema type, and any other item is taken as
			// atomic and gives its item type.
			global::net.sf.saxon.om.Item current1 = this.@base.current();
			if (current1 is global::net.sf.saxon.om.NodeInfo)
			{
				return ((global::net.sf.saxon.om.NodeInfo)current1).getSchemaType();
			}
			return ((global::net.sf.saxon.value.AtomicValue)current1).getItemType();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::net.sf.saxon.expr.parser.Location getSourceLocator()
		{
			if (this.treeWalker != null)
			{
				return this.treeWalker.getSourceLocator();
			}
			// Standalone items carry no location here, so the result is null.
			return null;
		}

		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lnet/sf/saxon/pull/UnparsedEntity;>;")]
		public virtual global::java.util.List getUnparsedEntities()
		{
			return null;
		}
	}
}
