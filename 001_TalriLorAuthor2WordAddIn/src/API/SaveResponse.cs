namespace TalriLor.Author2.WordAddIn.API
{
	/// <summary>
	/// Has no members. It is just a type to return from a save.
	/// </summary>
	public class SaveResponse
	{
		public SaveResponse()
		{
		}
	}
}
