/*
 * Static helper class, declared partial so its members can be spread across files. It gathers
 * parenting, flag and collider helpers, Hashtable save and load overloads, generic live data
 * merging into lists, and bone replacement for skinned meshes. A nested wrapper pairs custom game
 * server responses with a delegate. Static key fields and a public payload counter are shared by
 * every caller.
 */
using ClientDataExtend;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public static partial class Utils
{
    private class Logger : LoggerSingleton<Logger>
    {
    }

    /// <summary>
    /// Its parameterless constructor is private, so code outside this nested class must use the
    /// four-argument constructor.
    /// </summary>
    private class CGSMMData
	{
        private zenmetor.Gluon.Game.CustomGameServerMessageMessage.OnResponse customDelegate;
		
		private string messageType;
		
		private bool isActiveKontagent;
		
		private string opType;
		
		private CGSMMData()
		{
		}
		
		public CGSMMData(zenmetor.Gluon.Game.CustomGameServerMessageMessage.OnResponse deleg, string msgType, bool activeKontagent, string op)
		{
		}
		
		public void OnCGSResponse(zenmetor.Gluon.Game.CustomGameServerMessageMessage cgsmm)
		{
		}
		
		private static void ReleaseMe(Utils.CGSMMData o)
		{
		}
	}

    public delegate string OnGetTableKeyName(Hashtable usingTable);

    public delegate void OnUpdateLiveOpesData<T>(T obj, Hashtable table);

    private static string _md5Key = null;

    private static byte[] _keyBytes;

    public static ulong _cgsPayloadTotalKBytes;

    public static void ChangeColliderZPos(GameObject go, bool active, float defaultZ, float activeZ)
    {
    }

    /// <summary>
    /// source is passed by ref, so the result lands straight in the caller's variable and nothing
    /// is returned.
    /// </summary>
    public static void SetFlag(int iValue, ref int source)
    {
    }

    public static void ClearFlag(int iValue, ref int source)
    {
    }

    public static void SetParent(GameObject go, Transform parent)
    {
    }

    public static void SetParent(Transform child, Transform parent)
    {
    }

    public static void SaveToTable(object obj, Hashtable table)
    {
    }

    public static void LoadFromTable(object obj, Hashtable table)
    {
    }

    public static void LoadFromTable(object obj, Hashtable table, bool enableUnderScore)
    {
    }

    public static void LoadFromTable(object obj, Hashtable table, bool enableUnderScore, Utils.OnUpdateList onUpdateList)
    {
    }

    /// <summary>
    /// The new() constraint requires T to have a public parameterless constructor, so instances can
    /// be created as new T().
    /// </summary>
    public static void GetLiveOpesData<T>(string bookName, List<T> myList, List<T> targetList, Utils.OnGetID onGetId, Utils.OnGetTableKeyName onGetTableKeyName, Utils.OnUpdateLiveOpesData<T> subUpdate, Utils.OnUpdateList onLoadObjList) where T : new()
    {
    }

    /// <summary>
    /// Same shape as the overload above, but it reads from an ArrayList instead of a book name.
    /// </summary>
    public static void GetLiveOpesData<T>(ArrayList arrayList, List<T> myList, List<T> targetList, Utils.OnGetID onGetId, Utils.OnGetTableKeyName onGetTableKeyName, Utils.OnUpdateLiveOpesData<T> subUpdate, Utils.OnUpdateList onLoadObjList) where T : new()
    {
    }

    public static void ReplaceBonesByRootBones(SkinnedMeshRenderer skinnedMesh, GameObject root)
    {
    }
}
