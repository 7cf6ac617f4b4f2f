/*
 * Bundles one custom button's ID, title and raw image bytes in public fields.
 */
namespace MELDADEX.RMS.Common
{
public class RmsCustomButton
{
	public int ID;
	public string Title;
	public byte[] Image;

	public RmsCustomButton
		(int id, string title, byte[] image)
	{
		ID = id;
		Title = title;
		Image = image;
	}
}
}//MELDADEX.RMS.Common
