using System.Runtime.CompilerServices;
using System;
using UnityEngine;

[Serializable]
[NotConverted]
[NotRenamed]
public class CustomFlashLink
{
	[NotRenamed]
	public static void openURLflash(string link)
	{
		Application.OpenURL(link);
	}
	
	public CustomFlashLink()
	{
	}
}
