/*
 * Packs rectangles into one power-of-two area with a binary tree. Blocks are sorted tallest first.
 * Each block takes the first free node that fits, found by FindNode, and SplitNode cuts that node
 * into a right part and a down part. Final positions are written back into the caller's array in
 * place.
 */
using System;
using UnityEngine;

public class RectPacker
{
	class Block
	{
		public int index;
		public int w, h;
		/// <summary>
		/// The node the block was placed in, or null if none fitted.
		/// </summary>
		public RectPacker.Node fit;
	
		public Block( int _index, int _w, int _h)
		{
			index = _index;
			w = _w;
			h = _h;
		}
	}
	
	class Node
	{
		public int x, y, w, h;
		public bool used;
		public Node down, right;
		
		public Node( bool _used, int _x, int _y, int _w, int _h, Node _down, Node _right)
		{
			used = _used;
			x = _x;
			y = _y;
			w = _w;
			h = _h;
			down = _down;
			right = _right;
		}
	}
	
	public RectPacker() { }
	
	public static void Fit( Rect[] rects, out int width, out int height )
	{
		int numRects = rects.Length;

		Block[] blocks = new Block[numRects];
		int area = 0, maxW = 0, maxH = 0;
		for( int i = 0; i < numRects; ++i )
		{
			blocks[i] = new Block( i, (int)rects[i].width, (int)rects[i].height );
			area += blocks[i].w*blocks[i].h;
			maxW = Math.Max( maxW, blocks[i].w );
			maxH = Math.Max( maxH, blocks[i].h );
		}
		// Sorts by height descending, then width descending when heights are equal.
		Array.Sort(blocks, delegate(Block arg1, Block arg2) {
			if ( arg1.h == arg2.h )
				return arg2.w.CompareTo(arg1.w);
			return arg2.h.CompareTo(arg1.h);
		} );
		
		// The side is at least the square root of the area plus about 5 percent, and never less
		// than the widest or tallest block. Example: 100x50 and 60x50 give area 8000, then 8421,
		// root 91, so width starts from 100 and height from 91.
		width  = mathExt.SnapToNextPowerOf2( Math.Max( (int)Mathf.Sqrt( area / 0.95f ), maxW ) );
		height = mathExt.SnapToNextPowerOf2( Math.Max( (int)Mathf.Sqrt( area / 0.95f ), maxH ) );
		Node root = new Node( false, 0, 0, width, height, null, null);
		
		for( int i = 0; i < numRects; i++) 
		{
			blocks[i].fit = FindNode(root, blocks[i].w, blocks[i].h);
			// A block that fits nowhere is logged and keeps its original rect values.
			if( blocks[i].fit == null )
			{
				Debug.LogError("WrongFit");
				continue;
			}
			
			Node fitNode = SplitNode(blocks[i].fit, blocks[i].w, blocks[i].h);
			
			rects[blocks[i].index].x = fitNode.x;
			rects[blocks[i].index].y = fitNode.y;
			rects[blocks[i].index].width = blocks[i].w;
			rects[blocks[i].index].height = blocks[i].h;
		}
	}
	
	private static Node FindNode(Node root, int w, int h)
	{
		if( root.used )
		{
			// A used node's right part is searched before its down part.
			return FindNode(root.right, w, h) ?? FindNode(root.down, w, h);
		}
		
		// A free node is chosen only if both dimensions fit.
		return (( w <= root.w ) && ( h <= root.h )) ? root : null;
	}
	
	static Node SplitNode(Node node, int w, int h)
	{
		if( node == null )
		{
			Debug.LogError("Bad node");
			return null;
		}
		if( w > node.w )
			Debug.LogError("Bad w");
		if( h > node.h )
			Debug.LogError("Bad h");
		
		node.used = true;
		// Example: placing 100x50 in a 128x128 node at the origin makes down (0,50,128,78) and
		// right (100,0,28,50).
		node.down  = new Node(false, node.x,     node.y + h, node.w,     node.h - h, null, null);
		node.right = new Node(false, node.x + w, node.y,     node.w - w, h,          null, null);
		return node;
	}
}
