// Stand-in for Unity's UI package (UnityEngine.UI): Image, Text and InputField, holding what the
// scripts set and read. Not Unity's code.
namespace UnityEngine.UI
{
	public class Image : Behaviour
	{
		public Sprite sprite { get; set; }
	}

	public class Text : Behaviour
	{
		public string text { get; set; } = "";
	}

	public class InputField : Behaviour
	{
		public string text { get; set; } = "";
	}
}
