/*
 * Drives PullNamespaceReducer with scripted events and checks the namespace declarations,
 * attribute names and prefix lookups it reports around each start and end element.
 * ScriptedProvider queues events through chained Start and End calls and hands out one per next
 * call. Its getters read the event most recently dequeued, so they only mean something after next.
 * Declared turns a binding array into prefix=URI strings for comparison.
 */
using System.Collections.Generic;
using com.weldelia.pull;
using net.sf.saxon.om;
using net.sf.saxon.pull;
using net.sf.saxon.tree.util;
using Xunit;

namespace com.weldelia.Tests
{
	public class PullNamespaceReducerTests
	{
		private const int StartElement = 4;
		private const int EndElement = 5;

		/// <summary>Replays start and end element events as a parser would report them.</summary>
		private sealed class ScriptedProvider : PullFilter
		{
			private readonly Queue<object[]> events = new Queue<object[]>();
			private object[] current;

			public ScriptedProvider() : base(null)
			{
			}

			public ScriptedProvider Start(NodeName name, NamespaceBinding[] declarations, params NodeName[] attributes)
			{
				AttributeCollectionImpl atts = new AttributeCollectionImpl(null);
				foreach (NodeName att in attributes)
				{
					atts.addAttribute(att, null, "v", null, 0);
				}
				// Slot order is kind, name, declarations, attributes, which is the layout the
				// getters below index into.
				events.Enqueue(new object[] { StartElement, name, declarations, atts });
				return this;
			}

			public ScriptedProvider End()
			{
				events.Enqueue(new object[] { EndElement, null, new NamespaceBinding[0], new AttributeCollectionImpl(null) });
				return this;
			}

			public override int next()
			{
				// Once the queue is empty, each call yields a fresh event with kind -1 and null in
				// every other slot, so reading past the script never throws.
				current = events.Count == 0 ? new object[] { -1, null, null, null } : events.Dequeue();
				return (int)current[0];
			}

			public override NodeName getNodeName() => (NodeName)current[1];

			public override NamespaceBinding[] getNamespaceDeclarations() => (NamespaceBinding[])current[2];

			public override AttributeCollection getAttributes() => (AttributeCollection)current[3];

			public override net.sf.saxon.@event.PipelineConfiguration getPipelineConfiguration() => new net.sf.saxon.@event.PipelineConfiguration();
		}

		private static List<string> Declared(NamespaceBinding[] bindings)
		{
			List<string> result = new List<string>();
			foreach (NamespaceBinding b in bindings)
			{
				if (b == null)
				{
					// A null entry ends the used part of the array, so any entries after it are
					// ignored.
					break;
				}
				result.Add(b.getPrefix() + "=" + b.getURI());
			}
			return result;
		}

		[Fact]
		public void DropsRedundantDeclarationsAndRedeclaresOrRenamesClashingPrefixes()
		{
			NamespaceBinding p1 = new NamespaceBinding("p", "u1");
			// Elements a, b and c nest. b repeats the binding a already made, and c binds p to u2
			// while its attribute needs p bound to u3.
			ScriptedProvider input = new ScriptedProvider()
				.Start(new FingerprintedQName("p", "u1", "a"), new[] { p1 })
				.Start(new FingerprintedQName("p", "u1", "b"), new[] { p1 })
				.Start(new FingerprintedQName("p", "u2", "c"), new NamespaceBinding[0], new FingerprintedQName("p", "u3", "x"))
				.End().End().End();
			PullNamespaceReducer reducer = new PullNamespaceReducer(input);

			Assert.Equal(StartElement, reducer.next());
			Assert.Equal(new[] { "p=u1" }, Declared(reducer.getNamespaceDeclarations()));
			Assert.Equal(StartElement, reducer.next());
			Assert.Empty(Declared(reducer.getNamespaceDeclarations()));

			Assert.Equal(StartElement, reducer.next());
			// The attribute's prefix p cannot mean u3 while c uses p for u2, so the reducer
			// declares the attribute's namespace under p_1.
			Assert.Equal(new[] { "p=u2", "p_1=u3" }, Declared(reducer.getNamespaceDeclarations()));
			NodeName renamed = reducer.getAttributes().getNodeName(0);
			Assert.Equal(new[] { "p_1", "u3", "x" }, new[] { renamed.getPrefix(), renamed.getURI(), renamed.getLocalPart() });
			// The rename shows only in the reducer's output; the provider's attribute keeps prefix
			// p.
			Assert.Equal("p", input.getAttributes().getNodeName(0).getPrefix());
			Assert.Equal("u2", reducer.getURIForPrefix("p", false));

			Assert.Equal(EndElement, reducer.next());
			// The end event reports the same declarations as its start, and leaving c restores p
			// to u1 and unbinds p_1.
			Assert.Equal(new[] { "p=u2", "p_1=u3" }, Declared(reducer.getNamespaceDeclarations()));
			Assert.Equal("u1", reducer.getURIForPrefix("p", false));
			Assert.Null(reducer.getURIForPrefix("p_1", false));
			Assert.Equal("", reducer.getURIForPrefix("", true));
		}

		[Fact]
		public void EndTagWithoutStartTagFails()
		{
			PullNamespaceReducer reducer = new PullNamespaceReducer(new ScriptedProvider().End());
			Assert.Throws<java.lang.IllegalStateException>(() => reducer.next());
		}
	}
}
