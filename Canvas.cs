using System.Collections.Generic;

/// <summary>
/// Numbers its nodes in the order they are made, from 1, and keeps one node of each ItemKind.
/// </summary>
internal sealed class Canvas
{
	private int count;

	private Dictionary<ItemKind, NodeBase> kinds = new Dictionary<ItemKind, NodeBase>();

	internal int NextNumber()
	{
		return ++count;
	}

	internal NodeBase GetNode(ItemKind kind)
	{
		NodeBase node;
		if (!kinds.TryGetValue(kind, out node))
		{
			node = new NodeBase(this);
			kinds[kind] = node;
		}
		return node;
	}
}
