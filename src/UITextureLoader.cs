public class UITextureLoader
{
	public static UITextureLoader _instance = new UITextureLoader();

	public void setTexture(UITexture texture, string path)
	{
	}
}
