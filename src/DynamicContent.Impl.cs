/*
 * Declares a concrete subclass of the pipeline's DynamicContent.Impl that adds no members of its
 * own.
 */
using Zenmetor.TextWrapping;
using Zenmetor.DynamicContentPipeline.Zenmetor;
using Zenmetor.DownloadManager;
using Zenmetor.DownloadManager.PartialAssetBundles;

public class ZenmetorDynamicContentPipelineDynamicContentImpl : Zenmetor.DynamicContentPipeline.DynamicContent.Impl
{
}
