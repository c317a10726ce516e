using Zenmetor.AssetBundles.Internal;

/// <summary>
/// Required AB class for singleton
/// </summary>
public class ZenmetorAssetBundlesUnityEntity : UnityEntity
{
}
