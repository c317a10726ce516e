/*
 * Checks the Bson writer against the MongoDB reader, checks RectPacker's placements and its
 * WrongFit log, and checks how CycleList's private start index moves. Serialize writes a root into
 * a MemoryStream and returns the bytes written. Each Bson test either decodes those bytes or
 * compares them byte for byte.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using CoreLib.Serialization;
using MongoDB.Bson;
using MongoDB.Bson.Serialization;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
	public class UtilityTests
	{
		static byte[] Serialize(object root)
		{
			MemoryStream stream = new MemoryStream();
			Bson.Serialize(root, new BinaryWriter(stream));
			return stream.ToArray();
		}

		[Fact]
		public void BsonTableReadsBackAsTheSameDocument()
		{
			DateTime date = new DateTime(2020, 5, 17, 8, 30, 0, DateTimeKind.Utc);
			Hashtable inner = new Hashtable { { "deep", "yes" } };
			Hashtable root = new Hashtable
			{
				{ "s", "héllo" }, { "i", 42 }, { "l", 1L << 40 }, { "d", 2.5 }, { "b", true },
				{ "t", date }, { "o", inner }, { "a", new ArrayList { 1, "two" } }, { "skipped", null }, { "", 3 },
			};
			byte[] bytes = Serialize(root);

			// A BSON document starts with its total length as an int32 and ends with a zero byte.
			Assert.Equal(bytes.Length, BitConverter.ToInt32(bytes, 0));
			Assert.Equal(0, bytes[bytes.Length - 1]);
			BsonDocument doc = BsonSerializer.Deserialize<BsonDocument>(bytes);
			// Ten entries give nine elements because the null entry is left out, while the empty
			// key is kept.
			Assert.Equal(9, doc.ElementCount);
			Assert.Equal(3, doc[""].AsInt32);
			Assert.Equal("héllo", doc["s"].AsString);
			Assert.Equal(42, doc["i"].AsInt32);
			Assert.Equal(1L << 40, doc["l"].AsInt64);
			Assert.Equal(2.5, doc["d"].AsDouble);
			Assert.True(doc["b"].AsBoolean);
			// The UTC date reads back unchanged.
			Assert.Equal(date, doc["t"].ToUniversalTime());
			Assert.Equal("yes", doc["o"]["deep"].AsString);
			Assert.Equal(new BsonArray { 1, "two" }, doc["a"].AsBsonArray);
		}

		[Fact]
		public void BsonListRootHasItsOwnLengthFirst()
		{
			// 12 = 4 length bytes + 1 type byte + 2 name bytes + 4 value bytes + 1 terminator.
			byte[] bytes = Serialize(new ArrayList { 7 });
			// int32 length, 0x10 "0\0" int32 7, terminator
			Assert.Equal(new byte[] { 12, 0, 0, 0, 0x10, (byte)'0', 0, 7, 0, 0, 0, 0 }, bytes);
			// A Dictionary root is accepted too and also leads with its own length.
			byte[] dict = Serialize(new Dictionary<string, object> { { "k", 1 } });
			Assert.Equal(dict.Length, BitConverter.ToInt32(dict, 0));
		}

		[Fact]
		public void BsonRootThatIsNoTableOrListThrows()
		{
			// A string root is refused with a plain Exception.
			Exception e = Assert.Throws<Exception>(() => Serialize("text"));
			Assert.Contains("must be an Hashtable", e.Message);
		}

		[Fact]
		public void RectPackerPlacesRectanglesWithoutOverlap()
		{
			UnityEngine.Rect[] rects = { new UnityEngine.Rect(0, 0, 30, 20), new UnityEngine.Rect(0, 0, 10, 40), new UnityEngine.Rect(0, 0, 25, 25), new UnityEngine.Rect(0, 0, 8, 8) };
			int w, h;
			RectPacker.Fit(rects, out w, out h);

			// For these four rectangles the packer reports a 64 by 64 area.
			Assert.Equal(64, w);
			Assert.Equal(64, h);
			AssertPlacedApart(rects, w, h);

			rects = new[] { new UnityEngine.Rect(5, 6, 100, 1), new UnityEngine.Rect(0, 0, 1, 1) };
			RectPacker.Fit(rects, out w, out h);
			// A 100-wide rectangle needs a width of 128 here.
			Assert.Equal(128, w);
			AssertPlacedApart(rects, w, h);
		}

		/// <summary>
		/// Checks that each rectangle lies inside w by h and that no two overlap. Touching edges
		/// pass because every comparison is strict.
		/// </summary>
		static void AssertPlacedApart(UnityEngine.Rect[] rects, int w, int h)
		{
			for (int i = 0; i < rects.Length; i++)
			{
				Assert.True(rects[i].xMax <= w && rects[i].yMax <= h);
				for (int j = i + 1; j < rects.Length; j++)
					Assert.False(rects[i].x < rects[j].xMax && rects[j].x < rects[i].xMax && rects[i].y < rects[j].yMax && rects[j].y < rects[i].yMax);
			}
		}

		[Fact]
		public void RectTooBigForTheEstimateLogsWrongFit()
		{
			using LogCapture log = new LogCapture();
			UnityEngine.Rect[] rects = { new UnityEngine.Rect(5, 6, 16, 16), new UnityEngine.Rect(0, 0, 17, 17) };
			int w, h;
			// When the rectangles do not fit, WrongFit is logged and the first rectangle keeps its
			// original 5, 6 position.
			RectPacker.Fit(rects, out w, out h);

			Assert.Contains("WrongFit", log);
			Assert.Equal(5, rects[0].x);
			Assert.Equal(6, rects[0].y);
		}

		[Fact]
		public void CycleListRemoveHeadAndTailMoveTheStart()
		{
			CycleList list = new CycleList(4, 8);
			FieldInfo start = typeof(CycleList).GetField("_start", BindingFlags.NonPublic | BindingFlags.Instance);
			// Removing three from the head moves _start to 3, and removing one from the tail then
			// moves it back to 2.
			list.RemoveHead(3);
			Assert.Equal(3, start.GetValue(list));
			list.RemoveTail(1);
			Assert.Equal(2, start.GetValue(list));
		}
	}
}
