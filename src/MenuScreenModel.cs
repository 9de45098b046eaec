/*
 * Remembers which menu buttons show new content; setting true adds the button, false removes it,
 * and repeating either changes nothing.
 */
using System.Collections.Generic;

public class MenuScreenModel {
	private HashSet<MenuScreenButtonTypes> newContent = new HashSet<MenuScreenButtonTypes>();

	public bool GetMenuButtonNewContent(MenuScreenButtonTypes button) {
		return newContent.Contains(button);
	}

	public void SetMenuButtonNewContent(MenuScreenButtonTypes button, bool value) {
		if(value) { newContent.Add(button); } else { newContent.Remove(button); }
	}
}
