/*
 * Static helper that passes a link string straight to Application.OpenURL.
 */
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
}
