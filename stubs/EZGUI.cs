// A small working replacement for the EZ GUI controls: only what the project and the example call.
using System.Collections.Generic;
using UnityEngine;

public class SpriteText : MonoBehaviour
{
	public string Text;
}

public class UIListItemContainer : MonoBehaviour
{
	public object Data;
}

public class UIScrollList : MonoBehaviour
{
	List<UIListItemContainer> items = new List<UIListItemContainer>();

	public UIListItemContainer SelectedItem { get; private set; }

	public int Count
	{
		get { return items.Count; }
	}

	public void ClearList(bool destroy)
	{
		items.Clear();
		SelectedItem = null;
	}

	// a row made from the prefab
	public UIListItemContainer CreateItem(GameObject prefab)
	{
		UIListItemContainer item = Instantiate(prefab).GetComponent<UIListItemContainer>();
		items.Add(item);
		return item;
	}

	public UIListItemContainer GetItem(int index)
	{
		return items[index];
	}

	public void SetSelectedItem(int index)
	{
		SelectedItem = items[index];
	}
}
