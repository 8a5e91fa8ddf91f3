/*
 * UITableEx
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Virtual vertical list: only a screen's worth of rows plus a spare are instantiated from item,
/// laid out downward from this transform and recycled for other data indices as the parent
/// UIScrollView's panel scrolls; itemContent fills a row for a given index.
/// </summary>
public class UITableEx : MonoBehaviour
{

	/// <summary>
	/// 获得Table的基础类
	/// </summary>
	private UIScrollView scrollView;
	private BoxCollider dragArea;
	private UIPanel panel;
	private class TableEXItem
	{
		/// <summary>
		/// Data index the row currently shows; its y is minus index times cellHeight, lowered by
		/// offset_value from the expanded row on.
		/// </summary>
		public int index;
		public GameObject go;
	}

	//模板
	public GameObject item;
	//列表item之间的PaddingHeight
	public int offset;
	private Vector3 scroll_pos;
	/// <summary>
	/// 回调事件
	/// </summary>
	public delegate void ItemContent(int index, GameObject go);
	/// <summary>
	/// Called whenever a row is created, recycled or refreshed.
	/// </summary>
	public ItemContent itemContent;
	//每个item的index
	private int itemIdx;
	//itemshi setnumber传进来的长度
	private int itemN = 1;
	//contentItemn 根据panel的长度 算出当前容器最多能现实itemN的个数 
	private int contentItemN;
	//dumpItemN 缓冲区的item数量
	private int dumpItemN = 1;
	private int itemCount;
	/// <summary>
	/// Row pitch: the item's widget height plus offset.
	/// </summary>
	private int cellHeight;
	private bool isReady;

	/// <summary>
	/// Clip offset y right after the scroll view is reset; scroll distance is measured from it.
	/// </summary>
	private float listZeroOffsetY;
	/// <summary>
	/// Data index of the one expanded row, or -1; rows at or after it are shifted down by
	/// offset_value.
	/// </summary>
	private int offset_index = -1;

	private List<TableEXItem> itemList;
	private int offset_value = 0;
	/// <summary>
	/// First data index the pool showed at the last update.
	/// </summary>
	private int temp_idx = 0;
	private int idx;

	private void addBaseComponents()
	{
		scrollView = transform.parent.gameObject.GetComponent<UIScrollView>();

		if (scrollView == null)
		{
			GTDebug.LogError("UIScrollView CONTENT IS WRONG LOCATION!!!!");
			return;

		}
		panel = scrollView.gameObject.GetComponent<UIPanel>();
		if (panel == null)
		{
			GTDebug.LogError("UIPANEL IS NULL!!!!");
		}
	}

	IEnumerator setList()
	{
		// The loop runs before the coroutine's only yield, so every row is built during the
		// StartCoroutine call itself.
		while (itemIdx < itemN)
		{
			GameObject go = Object.Instantiate(item.gameObject) as GameObject;
			go.SetActive(true);
			TableEXItem tableitem = new TableEXItem();
			tableitem.go = go;
			go.transform.parent = transform;

			if (itemIdx == 0)
			{
				go.transform.localPosition = Vector3.zero;
			}

			else
			{
				go.transform.localPosition = new Vector3(0, -itemIdx * cellHeight, 0);
			}
			tableitem.index = itemIdx;
			itemList.Add(tableitem);

			go.transform.localScale = Vector3.one;
			if (itemContent != null)
			{
				itemContent(itemIdx, go);
			}
			++itemIdx;

		}
		isReady = true;
		yield return null;

	}
	/// <summary>
	/// 添加游戏数据
	/// </summary>
	public int setDataNumber(int number)
	{
		// Rows of an earlier load go, and the recycling starts again from the first row, with no row
		// expanded.
		if (itemList != null) foreach (TableEXItem old in itemList) Destroy(old.go);
		itemList = new List<TableEXItem>();
		temp_idx = 0;
		offset_index = -1;
		offset_value = 0;
		this.itemCount = number;
		addBaseComponents();
		//能在缓冲区显示的最多item
		Bounds b = NGUIMath.CalculateRelativeWidgetBounds(item.transform, true);
		// Example: clip height 500, item height 90 and offset 10 give cellHeight 100 and
		// contentItemN ceil(500 / 90) = 6; with the spare, at most 7 rows are made.
		cellHeight = (int)b.size.y + offset;
		contentItemN = Mathf.CeilToInt(panel.baseClipRegion.w / b.size.y);
		itemN = Mathf.Min(contentItemN + dumpItemN, number);
		itemIdx = 0;
		// No rows are built while the object is inactive.
		if (gameObject.activeInHierarchy)
			StartCoroutine(setList());
		if (scrollView == null)
		{
			scrollView = this.transform.parent.gameObject.GetComponent<UIScrollView>();
		}
		scrollView.ResetPosition();

		listZeroOffsetY = panel.clipOffset.y;
		scroll_pos = panel.transform.localPosition;
		return contentItemN;

	}

	void LateUpdate()
	{
		if (itemCount <= 0)
		{
			return;
		}
		if (isReady)
			setPosition();
	}
	/// <summary>
	/// 根据最顶端弹出来的东西更新列表
	/// </summary>
	/// <param name="index">具体下标</param>
	/// <param name="height">高度</param>
	public void setItemSizeChange(int index, int height)
	{
		// The current expansion is undone first; the same index again collapses it, another index
		// moves it there.
		restorePostion();
		if (offset_index != index)
		{
			offset_index = index;
			offset_value = height;
			setVariablePosition();
		}
		else
		{
			offset_index = -1;
			offset_value = 0;
		}


	}
	void setPosition()
	{

		// Example: listZeroOffsetY 0, clip offset y -350 and cellHeight 100 give f = 350 and first
		// visible row 3.
		float f = listZeroOffsetY - panel.clipOffset.y;
		idx = (int)(f / cellHeight);
		// Once the expanded row is at or above that row, its extra height is taken off before
		// dividing.
		if (offset_index >= 0 &&offset_index - 1 < idx)
		{
			idx = (int)((listZeroOffsetY - panel.clipOffset.y - offset_value) / cellHeight);
		}
		if (idx <= 0)
		{
			idx = 0;
		}
		// Keeps the pool from running past the last data row.
		if (idx >= itemCount - itemList.Count)
		{

			idx = itemCount - itemList.Count;
		}
		// At most one step per frame, so a fast scroll recycles one row each LateUpdate.
		if (temp_idx - idx > 1)
		{
			idx = temp_idx - 1;
		}
		if (idx - temp_idx > 1)
		{
			idx = temp_idx + 1;
		}
		// Scrolling down moves the top row (largest y) to slot idx + count - 1; scrolling up moves
		// the lowest to idx. Example: 7 rows going from 3 to 4 reuse the top row for index 10.
		if (temp_idx != idx)
		{
			TableEXItem maxItem = itemList[0];
			foreach (TableEXItem item in itemList)
			{
				if (idx > temp_idx)
				{
					if (item.go.transform.localPosition.y > maxItem.go.transform.localPosition.y)
					{
						maxItem = item;
					}
				}
				else if (idx < temp_idx)
				{
					if (item.go.transform.localPosition.y < maxItem.go.transform.localPosition.y)
					{
						maxItem = item;
					}
				}
			}

			if (idx > temp_idx)
			{
				Move(maxItem, idx + itemList.Count - 1);
				if (itemContent != null)
				{
					itemContent(maxItem.index, maxItem.go);
				}
			}
			else if (idx < temp_idx)
			{
				Move(maxItem, idx);
				if (itemContent != null)
				{
					itemContent(maxItem.index, maxItem.go);
				}
			}
			temp_idx = idx;
		}

	}

	/// <summary>
	///  刷新数量
	/// </summary>
	/// <param name="newCount">New count.</param>
	/// <param name="showIndex">Index to show.</param>
	public void RefreshView(int newCount, int showIndex)
	{
		if (newCount != itemCount)
		{
			if (newCount < itemCount && newCount <= contentItemN)
			{
				// Sorted top to bottom, so the rows destroyed are the lowest.
				itemList.Sort(delegate(TableEXItem t1, TableEXItem t2) { return (int)(t2.go.transform.localPosition.y - t1.go.transform.localPosition.y); });
				for (int i = itemList.Count - 1; i >= 0; i--)
				{
					if (i + 1 > newCount)
					{
						Destroy(itemList[i].go);
						itemList.RemoveAt(i);
					}

				}
			}
			if (newCount < itemCount && newCount >= contentItemN)
			{
				// Rows still in range are refilled; if the last data row is among them, the panel
				// springs up by the removed rows' height.
				int largestindex = 0;
				for (int i = 0; i < itemList.Count; i++)
				{
					if (itemContent != null)
					{
						if (itemList[i].index < newCount)
						{
							if (largestindex < itemList[i].index)
							{
								largestindex = itemList[i].index;

							}
							itemContent(itemList[i].index, itemList[i].go);
						}
					}
				}
				if (largestindex == newCount - 1)
				{
					SpringPanel.Begin(panel.gameObject, new Vector3(0, panel.transform.localPosition.y - (itemCount - newCount) * cellHeight, 0), 8);
				}

			}
			// Extra rows are created only until the pool holds a screen plus the spare; beyond that
			// the pool is enough.
			if (newCount > itemCount && itemCount < contentItemN + dumpItemN)
			{
				for (int i = itemCount; i < Mathf.Min(newCount, contentItemN + dumpItemN); i++)

				{
					GameObject go = Object.Instantiate(item.gameObject) as GameObject;
					go.SetActive(true);
					TableEXItem tableitem = new TableEXItem();
					tableitem.go = go;
					go.transform.parent = transform;
					if (offset_index != -1 && offset_index <= i)
					{
						go.transform.localPosition = new Vector3(0, -i * cellHeight - offset_value, 0);
					}
					else
					{
						go.transform.localPosition = new Vector3(0, -i * cellHeight, 0);
					}
					tableitem.index = i;
					itemList.Add(tableitem);
					if (itemContent != null)
					{
						itemContent(tableitem.index, tableitem.go);
					}
					go.transform.localScale = Vector3.one;
				}
			}
			itemCount = newCount;

		}
		else
		{
			for (int i = 0; i < itemList.Count; i++)
			{
				if (itemContent != null)
				{
					itemContent(itemList[i].index, itemList[i].go);
				}
			}

		}
		// Example: newCount 20 and contentItemN 6 turn showIndex 17 into 14, and 4 into 0.
		if (showIndex >= 0)
		{
			if (showIndex < contentItemN)
			{
				showIndex = 0;
			}
			else if (newCount - showIndex < contentItemN)
			{
				showIndex = newCount - contentItemN;
			}
			for (int j = 0; j < itemList.Count; j++)
			{
				if (itemContent != null)
				{
					itemContent(itemList[j].index, itemList[j].go);
				}
			}
			// Puts the chosen row at the top, adding the expansion height when the row lies below
			// the expanded one.
			if (offset_index != -1 && showIndex > offset_index)
			{
				SpringPanel.Begin(panel.gameObject, new Vector3(0, showIndex * cellHeight + offset_value - listZeroOffsetY, 0), 8);
			}
			else
			{
				SpringPanel.Begin(panel.gameObject, new Vector3(0, showIndex * cellHeight - listZeroOffsetY, 0), 8);
			}


		}
	}

	private void restorePostion()
	{
		foreach (TableEXItem item in itemList)
		{

			int i = item.index;
			// Must run before offset_index or offset_value change, since it undoes the shift they
			// describe.
			if (offset_index >= 0 && i >= offset_index)
			{
				item.go.transform.localPosition = new Vector3(0, item.go.transform.localPosition.y + offset_value, 0);
			}
		}
	}
	private void setVariablePosition()
	{
		foreach (TableEXItem item in itemList)
		{

			int i = item.index;
			if (offset_index >= 0 && i >= offset_index)
			{
				item.go.transform.localPosition = new Vector3(0, item.go.transform.localPosition.y - offset_value, 0);
			}
		}
	}

	private void Move(TableEXItem _item, int index)
	{
		float dist = 0;
		// Slot for a data index, pushed down by offset_value from the expanded row onward.
		if (index >= offset_index && offset_index != -1)
		{
			dist = index * cellHeight + offset_value;
		}
		else
		{
			dist = index * cellHeight;
		}
		_item.index = index;
		_item.go.transform.localPosition = new Vector3(0, -dist, 0);
	}
}
