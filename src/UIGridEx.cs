/*
 * Shows a large number of cells inside a scroll view while only building the cells that overlap
 * the panel's clip area. Cells are cloned from a template, and cells that leave the view are
 * turned off and kept in a pool so they can be used again. SetCellCount sets the cell size and
 * calls UpdateBounds to work out the layout and the content size. Init connects this grid to the
 * parent UIScrollViewEx, so that drags change m_offset instead of moving the panel. MoveRelative
 * turns the offset into cell units in m_GridOffsetPos and calls BuildGrids when the view crosses a
 * cell boundary. Callers bind data to a cell through FillGrid, which receives the linear index,
 * and InitGrid runs once on each new clone.
 */
using System;
using UnityEngine;


public class UIGridEx : MonoBehaviour
{
	/// <summary>
	/// In Horizontal, a cell's column sets its x position and its row sets its y position, and
	/// maxPerLine is the column count. Vertical swaps the two axes.
	/// </summary>
	public enum Arrangement
	{
		Horizontal,
		Vertical,
	}
	
	/// <summary>
	/// Type of the arrangement of the widgets.
	/// </summary>
	
	[SerializeField] protected Arrangement m_arrangement = Arrangement.Horizontal;
	public Arrangement arrangement { get { return m_arrangement; } set { m_arrangement = value; } }
	
	/// <summary>
	/// Maximum children per line.
	/// If the arrangement is horizontal, this denotes the number of columns.
	/// If the arrangement is vertical, this stands for the number of rows.
	/// </summary>
	
	[SerializeField] protected int  m_maxPerLine = 0;
	public int maxPerLine { get { return m_maxPerLine; } set { m_maxPerLine = value; } }
	
	[SerializeField] protected float m_cellWidth = 200f;
	public float cellWidth { get { return m_cellWidth; } set { m_cellWidth = value; } }

	[SerializeField] protected float m_cellHeight = 200f;
	public float cellHeight { get { return m_cellHeight; } set { m_cellHeight = value; } }

	/// <summary>
	/// Content offset in panel units, x then y. MoveRelative clamps x to the range from
	/// -m_ScrollViewSize[0] to m_PageViewSize[0], and y to the range from -m_PageViewSize[1] to
	/// m_ScrollViewSize[1]. The offset is added to every cell's local position.
	/// </summary>
	public float[] m_offset = new float[2]{0f, 0f};
	protected float[] m_CellSize = new float[2]{0f, 0f};//每个格子的大小
	protected float[] m_GridPerPage = new float[2]{0f, 0f};//当前界面一列或一行可以排多少个格子
	protected float[] m_PageViewSize = new float[2]{0f, 0f};//显示大小
	protected float[] m_ScrollViewSize = new float[2]{0f, 0f};//滚动条的大小
	/// <summary>
	/// Index 0 is the number of lines and index 1 is the number of cells per line. The size arrays
	/// use index 0 for x and index 1 for y.
	/// </summary>
	protected int[] m_GridLayout = new int[2]{0, 0};//当前数据结构为了显示已有的格子有可能需要的排列为N行M列（或者N列M行）
	/// <summary>
	/// Index 0 is along the column axis and index 1 is along the row axis, both in fractional
	/// cells.
	/// </summary>
	protected float[] m_GridOffsetPos = new float[2]{0f, 0f};//显示区域的左上角点在格子中的坐标，负数为表示这个点在虚拟界面的左上角点外

	public bool repositionNow
	{
		set
		{
			if (value)
			{
				mReposition = true;
				enabled = true;
			}
		}
	}

	protected bool mReposition = false;
	protected UIPanel mPanel;
	/// <summary>
	/// Set only when Init finds a UIScrollViewEx. Until then, Start and Reposition call Init again.
	/// </summary>
	protected bool mInitDone = false;
	
	//展现的格子个数
	[SerializeField] protected int m_CellCount = 0;
	//记录当前已经展现在滚动视图中的格子个数
	protected int m_VisibleCellCount = 0;
	//格子的样式
	protected Transform m_Template = null;//格子的样式。拷贝后格子设置到数据结构中
	//填充格子方式的委托
	protected InitGridDelegate m_InitGridDelegate = null;
	public InitGridDelegate InitGrid{get{ return m_InitGridDelegate;}set{ m_InitGridDelegate = value;}}
	//填充格子方式的委托
	protected FillGridDelegate m_FillGridDelegate = null;
	public FillGridDelegate FillGrid{get{ return m_FillGridDelegate;}set{ m_FillGridDelegate = value;}}

	// 每个格子的信息
	protected class GridData
	{
		/// <summary>
		/// Both fields are -1 for pooled children that Reposition has adopted but not yet placed.
		/// </summary>
		public int row = -1;//第几行
		public int col = -1;//第几列
		public Transform trans;//对应的Transform
		//构造函数
		public GridData(int r, int c, Transform t)
		{
			row = r;
			col = c;
			trans = t;
		}
		/// <summary>
		/// Orders cells by row, then by column. For example, (0,5) comes before (1,0).
		/// </summary>
		public static int Sort(GridData a, GridData b)
		{
			if (a.row != b.row)
				return a.row - b.row;
			return a.col - b.col;
		}
	}
	
	//当格子还在显示中需要记录的数据
	protected BetterList<GridData> m_activelist = new BetterList<GridData>();
	//当格子隐藏后需要记录的数据
	protected BetterList<GridData> m_Inactivelist = new BetterList<GridData>();

	/// <summary>
	/// The gridid is row * maxPerLine + col, with maxPerLine treated as 1 when it is 0 or less. In
	/// that case all cells are on row 0, so the id is the column.
	/// </summary>
	public delegate void FillGridDelegate(int gridid, Transform trans);
	public delegate void InitGridDelegate(Transform template, Transform trans);
	//设置格子的样式
	public bool SetTemplate(Transform trans)
	{
		// The grid's own transform is rejected, because the grid cannot be its own template.
		if (null == trans || null == trans.gameObject || trans == cachedTransform ) return false;
		
		// A new template makes every existing clone stale, so active and pooled cells are
		// destroyed before rebuilding, and so is the template it replaces.
		if (trans != m_Template)
		{
			ClearCaches(true);
			if (null != m_Template && null != m_Template.gameObject)
			{
				DestroyImmediate(m_Template.gameObject);
			}
		}
		
		// The template is detached and turned off. This keeps Reposition from pooling it as a
		// cell, and Instantiate copies it in the off state, so each clone is set up before it is
		// shown.
		m_Template = trans;
		m_Template.parent = null;
		m_Template.gameObject.SetActive(false);
		BuildGrids();
		
		return true;
	}
	
	/// <summary>
	/// Destroys the pooled cells, and the visible cells too when includeActive is true. Both lists
	/// are emptied even when some entries have no transform.
	/// </summary>
	protected void ClearCaches(bool includeActive)
	{
		for(int i = 0; i < m_Inactivelist.size; ++i)
		{
			GridData data = m_Inactivelist[i];
			if (null != data && null != data.trans && null != data.trans.gameObject )
			{
				DestroyImmediate(data.trans.gameObject);
			}
		}
		
		m_Inactivelist.Clear();
		
		if (includeActive)
		{
			for(int i = 0; i < m_activelist.size; ++i)
			{
				GridData data = m_activelist[i];
				if (null != data && null != data.trans && null != data.trans.gameObject )
				{
					DestroyImmediate(data.trans.gameObject);
				}
			}
			
			m_activelist.Clear();
		}
	}
	
	void OnDestroy()
	{
		// The template is detached from this hierarchy, so it is destroyed here on its own.
		if (null != m_Template && null != m_Template.gameObject)
		{
			DestroyImmediate(m_Template.gameObject);
			m_Template = null;
		}
		for(int i = 0; i < m_Inactivelist.size; ++i)
		{
			GridData data = m_Inactivelist[i];
			if (null != data && null != data.trans && null != data.trans.gameObject )
			{
				DestroyImmediate(data.trans.gameObject);
			}
		}
		
		m_Inactivelist.Clear();
	}
	
	protected Transform mTrans;

	public Transform cachedTransform
	{
		get
		{
			if (mTrans == null)
			{
				mTrans = transform;
			}
			return mTrans;
		}
	}
	
	protected UIScrollViewEx m_scrollview;
	//返回当前控件所需要的格子数
	//队列是补充和隐藏的时候用到的，这个方法是为了给出总的需要的格子数
	public int GetCellCount() {return m_CellCount;}
	//根据当前格子数量和格子的大小，获取所示的格子应该是几行几列。
	//如果需要限制列数，设置m_MaxPerLine值的大小到30以上
	protected void UpdateBounds()
	{
		// The sizes are zeroed first, so a missing panel, a zero count or an unset cell size still
		// sends an empty bound size to the scroll view below.
		m_PageViewSize[0] = 0f; m_PageViewSize[1] = 0f;
		m_GridPerPage[0] = 0f; m_GridPerPage[1] = 0f;
		m_ScrollViewSize[0] = 0f; m_ScrollViewSize[1] = 0f;
		
		if (null != mPanel && m_CellCount > 0 && m_CellSize[0] > 1f && m_CellSize[1] > 1f) 
		{
			Vector4 rect = mPanel.finalClipRegion;
			
			// The z and w values of the clip region are its width and height. A value of 0 means
			// no clipping, so the screen size is used instead.
			m_PageViewSize[0] = (0f == rect.z) ? Screen.width : rect.z;
			m_PageViewSize[1] = (0f == rect.w) ? Screen.height : rect.w;
		
			if (m_PageViewSize[0] > 1f && m_PageViewSize[1] > 1f)
			{
				// A maxPerLine of 0 or less puts every cell on one line. Otherwise the number of
				// lines is rounded up. For example, 10 cells with maxPerLine 4 gives 10/4 = 2,
				// plus 1 for the remainder, so 3 lines, and the last line has 2 cells.
				if (maxPerLine <= 0)
				{
					m_GridLayout[1] = m_CellCount ;
					m_GridLayout[0] = 1;
				}
				else
				{
					m_GridLayout[1] = maxPerLine;
					m_GridLayout[0] = m_CellCount / maxPerLine + ((0 == (m_CellCount % maxPerLine)) ? 0 : 1);
				}
					
				// For example, a 210x210 cell in a 3-line by 4-per-line layout gives content that
				// is 840 wide and 630 tall in Horizontal mode.
				if (Arrangement.Horizontal == arrangement)
				{
					m_ScrollViewSize[0] = m_CellSize[0] * m_GridLayout[1];
					m_ScrollViewSize[1] = m_CellSize[1] * m_GridLayout[0];
				}
				else
				{
					m_ScrollViewSize[0] = m_CellSize[0] * m_GridLayout[0];
					m_ScrollViewSize[1] = m_CellSize[1] * m_GridLayout[1];
				}
					
				// The result is fractional. For example, a 500-unit-wide view with 210-unit cells
				// gives about 2.38 cells per page.
				m_GridPerPage[0] = m_PageViewSize[0] / (m_CellSize[0]) ;
				m_GridPerPage[1] = m_PageViewSize[1] / (m_CellSize[1]) ;
				
				// 重置显示区域为最大滚动条的大小，也就是重置了显示区域为 滚动条和Clip区域的 交集
				m_PageViewSize[0] = Math.Min(m_PageViewSize[0], m_ScrollViewSize[0]);
				m_PageViewSize[1] = Math.Min(m_PageViewSize[1], m_ScrollViewSize[1]);
				// Clamps the current offset again against the new sizes. If clamping changes
				// nothing, MoveRelative returns without rebuilding.
				MoveRelative(Vector3.zero);
			}
			else
			{
				m_PageViewSize[0] = 0f;
				m_PageViewSize[1] = 0f;
			}
		}
		
		if (null != m_scrollview)
		{
			// The scroll view's drag limits then come from the content size computed here rather
			// than from any child bounds.
			m_scrollview.SetBoundSize(new Vector2(m_ScrollViewSize[0], m_ScrollViewSize[1]));
		}
	}
	// 设置格子数量
	public bool SetCellCount(int count, float spaceRow, float spaceCol) 
	{
		// Negative counts are treated as 0.
		if ( count < 0 )
			count = 0;
		
		// Only a changed count recomputes the layout. Calling again with the same count and
		// different spacing returns false and keeps the old cell size.
		if ( count != m_CellCount) 
		{
			m_CellCount = count;
			// spaceRow widens each cell and spaceCol makes it taller. For example, width 200 plus
			// spaceRow 10 gives a 210-unit step on x.
			m_CellSize[0] = cellWidth + spaceRow;
			m_CellSize[1] = cellHeight + spaceCol;
			
			UpdateBounds();
			BuildGrids();
			
			return true;
		}
		return false;
	}
	
	public void Clear()
	{
		// The cells are turned off and moved to the pool, not destroyed, so the next BuildGrids
		// reuses them. Entries whose transform is gone are dropped.
		for(int i=0;i<m_activelist.size;++i)
		{
			GridData data = m_activelist[i];
			if (null != data.trans && null != data.trans.gameObject)
			{
				data.trans.gameObject.SetActive(false);
				m_Inactivelist.Add(data);
			}
		}
		m_activelist.Clear();
	}
	/// <summary>
	/// 刷新界面当前显示的内容，不能刷新的格子排序等。
	/// </summary>
	public void RefreshContent()
	{
		// Sends the data to the visible cells again without changing their positions, using the
		// same index formula as ResetPosition.
		if (null == m_FillGridDelegate) return;
		
		int maxpl = maxPerLine;
		if (maxpl <= 0)
			maxpl = 1;
	
		for(int i=0;i<m_activelist.size;++i)
		{
			GridData data = m_activelist[i];
			if (null != data.trans)
			{
				m_FillGridDelegate(data.row * maxpl + data.col, data.trans);
			}
		}
	}
	
	public virtual int GetIndex(Transform trans)
	{
		// Returns the linear data index of an active child cell. Any other transform, including
		// one that is not found, returns 0.
		if (null != trans && trans.parent == cachedTransform && trans.gameObject.activeSelf)
		{
			for(int i=0;i<m_activelist.size;++i)
			{
				GridData data = m_activelist[i];
				if (null != data && data.trans == trans)
				{
					if (maxPerLine <= 0)
						return data.col;
						
					return data.row * maxPerLine + data.col;
				}
			}
		}
		
		return 0;
	}
	

	
	public int GetCountVisible()
	{
		return m_activelist.size;
	}
	
	protected void ResetPosition(GridData data, bool update)
	{
		if (null == data || null == data.trans)
			return;
			
		Transform cell = data.trans;
		float posz = cell.localPosition.z;
		// Negative row or column values are made positive.
		int x = data.col >= 0 ? data.col : -data.col;
		int y = data.row >= 0 ? data.row : -data.row;
		
		// For example, in Horizontal mode with a 210x210 step, row 2 and column 1 are placed at
		// (210, -420) before the offset is added. Vertical mode places the same cell at (420,
		// -210).
		Vector3 pos = (Arrangement.Horizontal == arrangement) ?  
						new Vector3(m_CellSize[0] * x, -m_CellSize[1] * y, posz) :
						new Vector3(m_CellSize[0] * y, -m_CellSize[1] * x, posz);
		// 更新位置
		pos.x += m_offset[0];
		pos.y += m_offset[1];
		cell.localPosition = pos;
		if (update && null != m_FillGridDelegate)
		{
			int maxpl = maxPerLine > 0 ? maxPerLine : 1;
			int gridid = data.row * maxpl + data.col;
			m_FillGridDelegate(gridid, cell);
		}
	}
		
	protected void BuildGrids()
	{
		mReposition = false;
		
		// The viewport and the content do not overlap at all, so every active cell is moved to the
		// pool.
		if (m_offset[0] <= -m_ScrollViewSize[0] || m_offset[0] >= m_PageViewSize[0] ||
			m_offset[1] <= -m_PageViewSize[1] || m_offset[1] >= m_ScrollViewSize[1])
		{
			// 视窗完全不重合，删除所有
			// 视窗完全不重合，说明当前的滚动偏移已经超过了显示界面，全部删除就好了
			for (int i= m_activelist.size - 1; i >=0; --i)
			{
				GridData data = m_activelist[i];
				if (null != data.trans)
				{
					data.trans.gameObject.SetActive(false);
					
					m_Inactivelist.Add(data);
				}
			}
			m_activelist.Clear();
		}
		else
		{
			//计算显示界面的格子区域
			int begin_row = 0;
			int end_row = 0;
			// pr picks the axis along which rows are counted: y (index 1) in Horizontal mode and x
			// (index 0) in Vertical mode.
			int pr = (Arrangement.Horizontal == arrangement) ? 1 : 0;
			// The first row is the whole-cell part of a negative position, and the last row is
			// rounded up. For example, with 2.38 rows per page and a position of -1.5, begin_row
			// is 1 and end_row is (int)3.88 + 1 = 4, so rows 1 to 3 are shown.
			if (m_GridOffsetPos[1] < 0f)
			{
				// 如果界面的索引坐标为负数，说明超过了界面左上角。从界面左上角开始计算格子索引
				begin_row = (int)(-m_GridOffsetPos[1]);
				end_row = (int)(m_GridPerPage[pr] - m_GridOffsetPos[1]) + ((0 == (m_GridPerPage[pr] - m_GridOffsetPos[1]) % 1f) ? 0 : 1);
			}
			else
			{
				end_row = (int)(m_GridPerPage[pr] - m_GridOffsetPos[1]) + ((0 == (m_GridPerPage[pr] - m_GridOffsetPos[1]) % 1f) ? 0 : 1);
			}
			end_row = Math.Min(end_row, m_GridLayout[0]);
			
			//计算显示界面的格子区域
			int begin_col = 0;
			int end_col = 0;
			if (m_GridOffsetPos[0] < 0f)
			{	
				begin_col = (int)(-m_GridOffsetPos[0]);
				end_col = (int)(m_GridPerPage[1 - pr] - m_GridOffsetPos[0]) + ((0 == (m_GridPerPage[1 - pr] - m_GridOffsetPos[0]) % 1f) ? 0 : 1);
			}
			else
			{
				end_col = (int)(m_GridPerPage[1 - pr] - m_GridOffsetPos[0]) + ((0 == (m_GridPerPage[1 - pr] - m_GridOffsetPos[0]) % 1f) ? 0 : 1);
			}
			end_col = Math.Min(end_col, m_GridLayout[1]);
			
			int gridpageperlevel = maxPerLine;
			if (gridpageperlevel <= 0)
				gridpageperlevel = 1;
				
			// The area of the visible rectangle, which MoveRelative compares with the number of
			// active cells to decide whether to rebuild.
			m_VisibleCellCount = (end_row - begin_row) * (end_col - begin_col);
			
			// 删除非界面上的格子
			int index = 0;
			// Walks backward so that RemoveAt does not skip entries. Cells outside the rectangle,
			// or past m_CellCount on a short last line, go to the pool.
			for(index = m_activelist.size-1; index >=0; --index)
			{
				GridData data = m_activelist[index];
				if (null == data.trans ||
					data.row < begin_row || data.col < begin_col ||
					data.row >= end_row || data.col >= end_col || data.row * gridpageperlevel + data.col >= m_CellCount)
				{
					m_activelist.RemoveAt(index);
					if (null != data.trans)
					{
						data.trans.gameObject.SetActive(false);
						m_Inactivelist.Add(data);
					}
				}
			}
			
			//填充界面的格子
			index = 0;
			for (int y = begin_row; y < end_row; ++y)
			{
				for (int x = begin_col; x < end_col && y * gridpageperlevel + x < m_CellCount; ++x)
				{
					GridData data = null;
					if (m_activelist.size > index)
					{
						data = m_activelist[index];
						if (data.row == y && data.col == x)
						{
							ResetPosition(data, false);
							++index;
							continue;
						}
					}
					
					data = null;
					// Pops from the end of the pool and discards entries with no transform. The
					// reused cell is filled with its new id before it is turned on.
					while(null == data && m_Inactivelist.size > 0)
					{
						data = m_Inactivelist[m_Inactivelist.size - 1];
						m_Inactivelist.RemoveAt(m_Inactivelist.size - 1);
						if (null != data && null != data.trans)
						{
							data.row = y;
							data.col = x;
							ResetPosition(data, true);
							m_activelist.Insert(index++, data);
							data.trans.gameObject.SetActive(true);
							break;
						}
						data = null;
					}
					
					// A clone is made only when the pool is empty. InitGrid runs once per clone
					// before its first fill, and the clone is turned on last.
					if (null == data && null != m_Template)
					{
						GameObject go = Instantiate(m_Template.gameObject) as GameObject;
						if (null != go)
						{
							Transform t = go.transform;
							t.parent = cachedTransform;
							t.localScale = new Vector3(1f, 1f, 1f);
							data = new GridData(y, x, t);
							m_activelist.Insert(index++, data);
							if (null != m_InitGridDelegate) m_InitGridDelegate(m_Template , t);
							ResetPosition(data, true);
							t.gameObject.SetActive(true);
						}
					}
				}
			}
		}
	}
	
	protected bool RestrictWithinBounds (bool instant, bool horizontal, bool vertical)
	{
		// Computes the correction that brings the offset back into range: x from (page width -
		// content width) to 0, and y from 0 to (content height - page height). For example, with a
		// 500-unit page and 840-unit content, x may range from -340 to 0, so an offset of 20 gives
		// a correction of -20.
		Vector3 constraint = Vector3.zero;
		
		if (horizontal)
		{
			if (m_offset[0] > 0f)
			{
				constraint.x = -m_offset[0];
			}
			else
			{
				float invscroll = m_PageViewSize[0] - m_ScrollViewSize[0];
				if (m_offset[0] < invscroll)
				{
					constraint.x = invscroll - m_offset[0];
				}
			}
		}
		
		if (vertical)
		{
			if (m_offset[1] < 0f)
			{
				constraint.y = -m_offset[1];
			}	
			else
			{
				float invscroll = m_offset[1] + m_PageViewSize[1];
				if (invscroll > m_ScrollViewSize[1])
				{
					constraint.y = m_ScrollViewSize[1] - invscroll;
				}
			}
		}
		
		float mag = constraint.sqrMagnitude;
		// Only a correction longer than about 0.32 units (squared length 0.1) counts. m_scrollview
		// is always set here, because Init installs this method only after finding it.
		if (mag > 0.1f)
		{
			// A correction that is not instant, under MomentumAndSpring, becomes a quarter-size
			// world-space momentum that the scroll view eases out. Otherwise the offset jumps
			// directly and the momentum is cleared.
			if (!instant && m_scrollview.dragEffect == UIScrollView.DragEffect.MomentumAndSpring)
			{
				constraint *= 0.25f;
				m_scrollview.currentMomentum =m_scrollview.cachedTransform.TransformPoint(constraint) - m_scrollview.cachedTransform.TransformPoint(Vector3.zero) ;
			}
			else
			{
				MoveRelative(constraint);
				m_scrollview.currentMomentum = Vector3.zero;		
			}
			return true;
		}
		return false;
	}
	
	protected void MoveRelativeChecked(Vector3 relative)
	{
		// Only x and y are checked. A move along z alone is ignored.
		if (0 == relative.x && 0 == relative.y) return;
		
		MoveRelative(relative);
	}
	
	public void MoveRelative (Vector3 relative)
	{
		// With no cells or no cell size, the offset and grid position reset to the origin.
		if (m_CellCount <= 0 || m_CellSize[0] <= 1f || m_CellSize[1] <= 1f)
		{
			// 如果发现未设置界面需要显示的个数，那么归零处理
			m_offset[0] = 0f;
			m_offset[1] = 0f;
			m_GridOffsetPos[0] = 0f;
			m_GridOffsetPos[1] = 0f;
			return;
		}

		// 滚动后会改变 offset
		float oldoffsetx = m_offset[0] + relative.x;
		if (oldoffsetx < -m_ScrollViewSize[0]) oldoffsetx = -m_ScrollViewSize[0];
		if (oldoffsetx > m_PageViewSize[0]) oldoffsetx = m_PageViewSize[0];
		
		float oldoffsety = m_offset[1] + relative.y;
		if (oldoffsety < -m_PageViewSize[1]) oldoffsety = -m_PageViewSize[1];
		if (oldoffsety > m_ScrollViewSize[1]) oldoffsety = m_ScrollViewSize[1];
		
		// A change under 0.0001 on both axes is ignored.
		if (Math.Abs(oldoffsetx - m_offset[0]) < 0.0001f &&
			Math.Abs(oldoffsety - m_offset[1]) < 0.0001f)
			return;
		
		m_offset[0] = oldoffsetx;
		m_offset[1] = oldoffsety;
		
		float offsetx = 0f;
		float offsety = 0f;
		
		// For example, in Horizontal mode with a y offset of 315 and a cell height of 210,
		// m_GridOffsetPos[1] becomes -1.5, so the first visible row is 1.
		if (Arrangement.Horizontal == arrangement)
		{
			offsetx = m_offset[0] / m_CellSize[0];
			offsety = -m_offset[1] / m_CellSize[1];
		}
		else
		{
			offsetx = -m_offset[1] / m_CellSize[1];
			offsety = m_offset[0] / m_CellSize[0];
		}
		
		// The int casts truncate toward zero, so -0.5 and 0.5 both give 0. The sign checks catch
		// that crossing, and the whole-cell checks catch line changes. If neither happens, the
		// existing cells are only moved.
		bool update =  ( (offsetx * m_GridOffsetPos[0] < 0f) ||
						 (offsety * m_GridOffsetPos[1] < 0f) ||
						 (Math.Abs((int)offsetx - (int)m_GridOffsetPos[0]) >= 1) ||
						 (!(Math.Abs((int)offsety - (int)m_GridOffsetPos[1]) < 1)) );
		
		m_GridOffsetPos[0] = offsetx;
		m_GridOffsetPos[1] = offsety;
		if (null != m_scrollview)
		{
			// The bound center follows the offset, so the scroll view measures the content
			// position from it.
			m_scrollview.SetBoundCenter(new Vector3(m_offset[0], m_offset[1], 0));
		}
		
		if (update || m_VisibleCellCount != m_activelist.size)
		{
			//update格子需要刷新或者需要重新填充或补足格子
			BuildGrids();
		}
		else
		{
			// 重新调整格子位置
			for(int i=0;i<m_activelist.size;++i)
			{

				ResetPosition(m_activelist[i], false);
			}
		}
	}
	/// <summary>
	/// Finds the UIPanel in the parents and the UIScrollViewEx on the same object. It then installs
	/// this grid's handlers, so that scroll view movement and spring-back act on m_offset.
	/// </summary>
	protected virtual void Init ()
	{
		if (null != m_Template) 
		{
			if (m_Template.parent == cachedTransform)
			{
				m_Template.parent = null;
			}
			m_Template.gameObject.SetActive(false);
		}
		
		mPanel = NGUITools.FindInParents<UIPanel>(gameObject);
		if (null != mPanel)
			m_scrollview = mPanel.GetComponent<UIScrollViewEx>();
			
		if (null != m_scrollview)
		{
			m_scrollview.MoveRelativeCallback = MoveRelativeChecked;
			m_scrollview.RestrictWithinBoundsCallback = RestrictWithinBounds;
		}
		
		if (null != m_scrollview)
		{
			mInitDone = true;
		}
	}
    /// <summary>
    /// Also listed in the inspector context menu as Execute. Resets the offset and grid position,
    /// computes the bounds again, and adopts every child as an unplaced pooled cell before
    /// building.
    /// </summary>
    [ContextMenu("Execute")]
	public virtual void Reposition ()
	{	
		m_offset[0] = 0f;
		m_offset[1] = 0f;
		
		mPanel = NGUITools.FindInParents<UIPanel>(gameObject);
		if (null != mPanel)
			m_scrollview = mPanel.GetComponent<UIScrollViewEx>();

		m_GridOffsetPos[0] = 0f;
		m_GridOffsetPos[1] = 0f;
		
		m_VisibleCellCount = 0;

		UpdateBounds();
		
		// Because both lists are emptied first, the check below runs whenever the grid has any
		// child. Earlier GridData entries are replaced by new ones with row and column set to -1.
		m_activelist.Clear();
		m_Inactivelist.Clear();
		if (cachedTransform.childCount != m_activelist.size + m_Inactivelist.size)
		{
			m_activelist.Clear();
			m_Inactivelist.Clear();
			// 把所有子格子设定为未激活状态
			for(int i = 0; i < cachedTransform.childCount; ++i)
			{
				Transform trans = cachedTransform.GetChild(i);
				if (null != trans)
				{
					trans.gameObject.SetActive(false);
					m_Inactivelist.Add(new GridData(-1,-1,trans));
				}
			}
		}
		// m_CellSize is set only by SetCellCount, so before that call Reposition stops after
		// pooling the children.
		if (m_CellSize[0] <= 1f || m_CellSize[1] <= 1f) return;
		// 不是重复创建
		if(Application.isPlaying && !mInitDone && NGUITools.GetActive(this))
		{
			// 初始化滚动视图相关信息
			Init();
		}
		
		if (!mInitDone)
		{
			Init();
		}
		
		// Without a scroll view there is nothing to clip against, so no cells are built.
		if(null == m_scrollview) return;
		
		// 重建界面
		BuildGrids();
	}
	
	protected virtual void Start () 
	{
		if (!mInitDone)
		{
			// 初始化滚动视图相关信息
			Init();
		}
		
		Reposition();
		enabled = false;
	}
}
