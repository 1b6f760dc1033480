/*
 * Shows a long list in an NGUI clipped scroll panel while keeping only a window of item objects
 * alive, recycling them through a hidden pool as the panel is dragged. Initialize reads the grid
 * and clip sizes, builds the pool container and requests the item template. OnLoadCompleteItem
 * fills the pool. SetGridList or Delete_ItemList then place items through SetPosition, which
 * passes each object to the caller's callback for its data. StartClipping then runs each frame and
 * swaps whole rows between Top_Index and Bottom_Index as the panel moves.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class GridClipping : MonoBehaviour
{

	//--------------------------------------------------------------
	public delegate void Set_Info(GameObject itmobj, int indexer);
	//--------------------------------------------------------------
	public string str_itm_name;

	/// <summary>
	/// Top_Index and Bottom_Index bound the list indices that currently have item objects;
	/// StartClipping shifts both by whole rows.
	/// </summary>
	public int Top_Index;
	public int Bottom_Index;
	public int Empty_Index;

	public int List_Max_Index;
	
	public Vector3 itm_scale;
	public Vector2 Cell_Size;
		
	public int max_per_line;
	public int OffSet_Line = 7;
	
	public int Screen_Count;
	
	public Vector2 Screen_Size;
	
	public bool Pool_Load_Check = false;
	
	private GameObject go_PoolMgr;
	/// <summary>
	/// Maps list index to the object now showing it; SetPosition adds entries and the
	/// return-to-pool paths remove them.
	/// </summary>
	private Dictionary<int, GameObject> Dic_Itm_List = new Dictionary<int, GameObject>();
	
	private GameState Current_State;
	
	private Vector4 Clipping_Position;
	private Vector3 Grid_Position;
	
	/// <summary>
	/// Panel y at the last recycle; StartClipping measures drag distance from it in whole cell
	/// heights.
	/// </summary>
	private float base_grid_y;
	private float current_grid_y;
	
	private bool PageUse = false;
	private int PageCount = 0;
	private int CurrentPage = 0;
	
	private Set_Info Set_CallBack = null;

	// プールのアイテムの参照
	private UIRootEx dummyitem = null;
	
	//--------------------------------------------------------------
	public void Initialize( Set_Info callback, string itmname, bool page = false, int pagecount = 0)
	{
		// Initializeは一回目のみ呼ばれる
		str_itm_name = itmname;
		PageUse = page;
		PageCount = pagecount;
		
		Set_CallBack = callback;
		
		max_per_line = GetComponent<UIGrid>().maxPerLine;
		Cell_Size.x = GetComponent<UIGrid>().cellWidth;
		Cell_Size.y = GetComponent<UIGrid>().cellHeight;
		
		Grid_Position = transform.parent.localPosition;
		
		Clipping_Position = transform.parent.GetComponent<UIPanel>().clipRange;
		Screen_Size.x = Clipping_Position.z;
		Screen_Size.y = Clipping_Position.w;
		
		if ( max_per_line == 0 )
			max_per_line = 1;
		
		// Rows needed to fill the clip height, rounded up, plus OffSet_Line rows, times items per
		// row. Example: clip height 400, cell height 100 and 2 per line give ceil(4)*2 + 2*7 = 22,
		// and Empty_Index becomes 22 + 20 = 42.
		Screen_Count = (int)Mathf.Ceil( Screen_Size.y / Cell_Size.y) * max_per_line + max_per_line * OffSet_Line;
		
        // 表示されているリストの下に　OffSet_Line分のアイテムが表示されるようにしている。
		Top_Index = 0;
		Bottom_Index = Screen_Count;
		Empty_Index = Screen_Count + max_per_line * 10;

		// ステートの参照
		Current_State = GameStateMgr.instance.currentGameState;

		//***生成*******
		GameObject rootObject = GameObject.Find("GameMain/PoolMgr");
		//***********
		
		//--------------------------------

		Pool_Load_Check = false;
		
		// The container is inactive, so any item reparented under it is hidden without a SetActive
		// call; GameMain/PoolMgr must exist for Find.
		go_PoolMgr = new GameObject();
		go_PoolMgr.name = str_itm_name;
		go_PoolMgr.transform.parent = GameObject.Find("GameMain/PoolMgr").transform;
		go_PoolMgr.SetActive(false);
		
		// Loading finishes later; Pool_Load_Check stays false until OnLoadCompleteItem runs, and
		// Co_SetGridList waits on it.
		GUIMgr.instance.LoadItem(str_itm_name, (UIRootEx x) => OnLoadCompleteItem(x));
		
		return;
	}
	
	//--------------------------------------------------------------
	private void OnLoadCompleteItem(UIRootEx Item)
	{
		// Assigning transform.parent keeps world scale, so each placed item gets this local scale
		// back.
		itm_scale = Item.transform.localScale;
		
		// プールにアイテムを登録
		for ( int i = 0 ; i < Empty_Index ; i++ )
		{
			GameObject Temp_go = (GameObject)(Object.Instantiate(Item.gameObject));
			Temp_go.transform.parent = go_PoolMgr.transform;
			Temp_go.SetActive(false);
		}
		
		dummyitem = Item;
		
		Pool_Load_Check = true;
	
		GameMain.instance.HideNetworkdLoadingScreen();
		
		return;
	}

	//--------------------------------------------------------------
	void Delete_Item(int listcount)
	{
		// 今表示されているオブジェクトをすべてプールに格納
		Dic_Itm_List.Each(x => 
		{
			Dic_Itm_List[x.Key].gameObject.name = string.Format("{0}(Clone)", str_itm_name);
			Dic_Itm_List[x.Key].transform.parent = go_PoolMgr.transform;

		});
		
		Dic_Itm_List.Clear();
		
		List_Max_Index = listcount - 1;
		
		if ( listcount <= Screen_Count )
        {
			StopCoroutine("Co_SetGridList");
			StopCoroutine("StartClipping");
			Top_Index = 0;
			Bottom_Index = Screen_Count;
			transform.parent.GetComponent<UIPanel>().clipRange = Clipping_Position;
			transform.parent.localPosition = Grid_Position;
			for ( int i = Top_Index ; i < Bottom_Index ; i++ )
			{
				if ( i >= listcount )
					break;
				SetPosition(i);
			}
		}
		else if ( Top_Index == 0 )
		{
			// Still at the top: place item 0, the rest of the window and the last item, so the
			// grid spans the list's full length though the rows between stay empty.
			SetPosition(0);	// 一個目は先にセット.
			for ( int i = Top_Index + 1 ; i < Bottom_Index ; i++ )
			{
                if (i >= listcount)
                {
                    break;
                }
                else
                {
                    SetPosition(i);
				} 
			}
            
			SetPosition(List_Max_Index);
		}
		else if ( Bottom_Index >= List_Max_Index )
		{
			// The list shrank below the window: end the window at the new last index and scroll
			// back by the lost rows. Example: Bottom_Index 22 and new count 18 give List_Max_Index
			// 17 and Index_Interval 5. With 2 per line, clip and panel move 5/2 = 2 rows, and
			// base_grid_y moves too, so StartClipping does not read this as a drag.
			int Index_Interval = Bottom_Index - List_Max_Index;
			
			Bottom_Index = List_Max_Index;
			Top_Index = List_Max_Index - Screen_Count;
			
			SetPosition(0);
			for ( int i = Top_Index ; i <= Bottom_Index ; i++ )
			{
				if ( i >= listcount )
					break;
				SetPosition(i);
			}
			
			Vector4 Temp_Clip = transform.parent.GetComponent<UIPanel>().clipRange;
			
			Temp_Clip.y += (Index_Interval / max_per_line) * Cell_Size.y;
			
			transform.parent.GetComponent<UIPanel>().clipRange = Temp_Clip;
			
			Vector3 Temp_Position = transform.parent.localPosition;
			
			Temp_Position.y -= (Index_Interval / max_per_line) * Cell_Size.y;
			
			transform.parent.localPosition = Temp_Position;
			
			base_grid_y -= (Index_Interval / max_per_line) * Cell_Size.y;
		}
		else
		{
			SetPosition(0);
			for ( int i = Top_Index ; i < Bottom_Index ; i++ )
			{
				if ( i >= listcount )
					break;
				SetPosition(i);
			}
			SetPosition(List_Max_Index);
		}

		// Rows that fit fully in the clip height, rounded down, times items per row. A list no
		// longer than that turns dragging off and returns to the top.
		int Collider_check = (int)(Screen_Size.y / Cell_Size.y) * max_per_line;
        
		if ( Collider_check >= listcount )
		{
			transform.parent.GetComponent<UIDraggablePanel>().enabled = false;
			Top_Index = 0;
			Bottom_Index = Screen_Count;
			
			transform.parent.GetComponent<UIPanel>().clipRange = Clipping_Position;
			transform.parent.localPosition = Grid_Position;
		}
		else
		{
			transform.parent.GetComponent<UIDraggablePanel>().enabled = true;
		}
		
		return;
	}

	//--------------------------------------------------------------
	public void Delete_ItemList(int listcount, int page)
	{
		// ページングが使用されるとき
		if ( PageUse == true )
		{
			CurrentPage	= page;
			
			// Example: PageCount 20 and listcount 35. Page 0 gives MaxTemp 20 < 35, so 20 items;
			// page 1 gives MaxTemp 40, so 20 - (40 - 35) = 15.
			int MaxTemp = (page + 1) * PageCount;
			
			if ( MaxTemp < listcount )
				listcount = PageCount;
			else
				listcount = PageCount - (MaxTemp - listcount);
		}
		
		if ( listcount <= 0 )
		{
			ResetGrid();
			Current_State.GridSettingComplate();
			return;
		}
		
		Delete_Item(listcount);
		
		return;
	}
	
	//--------------------------------------------------------------
	public void SetGridList(int listcount, int page)
	{
		// ページングが使用されるとき
		if ( PageUse == true )
		{
			CurrentPage	= page;
			
			int MaxTemp = (page + 1) * PageCount;
			
			if ( MaxTemp < listcount )
				listcount = PageCount;
			else
				listcount = PageCount - (MaxTemp - listcount);
		}
		
		ResetGrid();	//シーンを行き来しているので　初期設定をしなければならない。
		
		if ( listcount <= 0 ) 
		{
			Current_State.GridSettingComplate();
			return;
		}
		
		// スプリングパネルを止めて、Bottom_IndexとTop_Indexを格納する。
		SpringPanel temp = transform.parent.GetComponent<SpringPanel> ();
		if ( temp != null )
			temp.enabled = false;
		
		//ここでもうすでにクリッピングの処理をしているので　ここを抜けた後でクリッピングが始まっている。
		StartCoroutine("Co_SetGridList", new object[]{ listcount });
		
		return;
	}
	
	//--------------------------------------------------------------
	
	public void DeletePoolMemory()
	{
		StopCoroutine("Co_SetGridList");
		StopCoroutine("StartClipping");
		
		// 今表示されているオブジェクトをすべてプールに格納
		Dic_Itm_List.Each(x => 
		{
			Dic_Itm_List[x.Key].gameObject.name = string.Format("{0}(Clone)", str_itm_name);
			Dic_Itm_List[x.Key].transform.parent = go_PoolMgr.transform;
			
		});
		
		Dic_Itm_List.Clear();
		
		transform.parent.GetComponent<UIPanel>().clipRange = Clipping_Position;
		transform.parent.localPosition = Grid_Position;
		
		//プールを消す
		DestroyImmediate(go_PoolMgr);
		
		GUIMgr.instance.UnLoadItem(dummyitem, str_itm_name);
        
		return;
	}
	
	//--------------------------------------------------------------
	private void ResetGrid()
	{
		StopCoroutine("Co_SetGridList");
		StopCoroutine("StartClipping");
		
		// 今表示されているオブジェクトをすべてプールに格納
		Dic_Itm_List.Each(x => 
		{
			Dic_Itm_List[x.Key].gameObject.name = string.Format("{0}(Clone)", str_itm_name);
			Dic_Itm_List[x.Key].transform.parent = go_PoolMgr.transform;
			
		});
		
		Top_Index = 0;
		Bottom_Index = Screen_Count;
		
		transform.parent.GetComponent<UIPanel>().clipRange = Clipping_Position;
		transform.parent.localPosition = Grid_Position;
		
		Dic_Itm_List.Clear();
		
		return;
	}
	
	//--------------------------------------------------------------
	IEnumerator Co_SetGridList(object[] obj)
	{
		while ( false == Pool_Load_Check )
			yield return new WaitForEndOfFrame();

		int listcount = (int)obj[0];

		Top_Index = 0;
		Bottom_Index = Screen_Count;
		List_Max_Index = listcount - 1;
		
		for ( int i = Top_Index ; i < Bottom_Index ; i++ )
		{
			if ( i >= listcount )
				break;
			SetPosition(i);
		}
		
		GetComponent<UIGrid>().arrangement = UIGrid.Arrangement.Vertical;
		
		GameStateMgr.instance.OnEndLoadingScreen();
		GameStateMgr.instance.OnEndNetworkdLoading();
		
		if ( Bottom_Index < listcount )
		{
			SetPosition(List_Max_Index);
			transform.parent.GetComponent<UIDraggablePanel>().enabled = true;
			StartCoroutine("StartClipping");
		}
		else
		{
			int minimum = (int)(Screen_Size.y / Cell_Size.y) * max_per_line;
			if ( minimum >= listcount )
			{
				// スクロールを無効に
				transform.parent.GetComponent<UIDraggablePanel>().enabled = false;
			}
			else
			{
				transform.parent.GetComponent<UIDraggablePanel>().enabled = true;
			}
		}
		
		Current_State.GridSettingComplate();

		yield break;
	}
	
	//--------------------------------------------------------------
	private void SetPosition(int index)
	{
		Transform ItmObj = go_PoolMgr.transform.GetChild(0);
		
		ItmObj.parent = transform;
		ItmObj.gameObject.SetActive(true);
		ItmObj.localScale = itm_scale;
		
		// Row-major layout downward from the grid origin. Example: index 5 with 2 per line gives
		// column 1, row 2, at (cellWidth, -2 * cellHeight).
		int X = index % max_per_line;
		int Y = index / max_per_line;
		
		ItmObj.localPosition = new Vector3(X * Cell_Size.x, -(Y * Cell_Size.y));
		
		if ( !Dic_Itm_List.ContainsKey(index) )
			Dic_Itm_List.Add(index,ItmObj.gameObject);
		
		// Without paging CurrentPage stays 0, so the offset is 0.
		Set_CallBack(ItmObj.gameObject, (CurrentPage * PageCount) + index);
		
		return;
	}
	
	//--------------------------------------------------------------
	private void RemoveObject(int index)
	{
		Dic_Itm_List[index].gameObject.name = string.Format("{0}(Clone)", str_itm_name);;
		Dic_Itm_List[index].transform.parent = go_PoolMgr.transform;
		
		Dic_Itm_List.Remove(index);
		
		return;
	}
	
	/// <summary>
	/// Each frame, measures how far the panel moved from base_grid_y in whole cells and recycles
	/// that many rows. A rising panel y gives a negative Move_Count and scrolls toward the list
	/// end. Example: cell height 100 and a rise of 250 give -2. With 2 per line, four top items
	/// leave, four are added after Bottom_Index, both indices grow by 4 and base_grid_y rises 200.
	/// </summary>
	IEnumerator StartClipping()
	{
		base_grid_y = transform.parent.localPosition.y;
		
		float Move_value = 0;
		int Move_Count = 0;
		
		int Clipping_Count = 0;
		
		bool EndCheck = false;
		
		while ( true )
		{
			// panel中で　gridが移動した値
			Move_value = base_grid_y - transform.parent.localPosition.y;
			
			// The cast truncates toward zero, so part of a cell carries into later frames.
			Move_Count = (int)(Move_value / Cell_Size.y);
			
			if ( Move_Count < 0 )
			{
				if ( Bottom_Index >= List_Max_Index )
				{
					yield return new WaitForEndOfFrame();
					continue;
				}
				
				// Near the top the panel is only re-based. Example: Screen_Count 22 and 2 per line
				// give 11 rows, 11 / 3 = 3, so the first 300 units pass with cell height 100.
				if ( transform.parent.localPosition.y <= (Cell_Size.y * ((Screen_Count / max_per_line) / 3)))
				{
					base_grid_y = transform.parent.localPosition.y;
					yield return new WaitForEndOfFrame();
					continue;
				}

				// panel이나 grid의 position은 필요 없는 위치까지 움직이는데 [- 와 + ] 상관없이 값이 들어가 있기 때문에 여기서 -> + 로 바꿔줌.
				Move_Count *= -1;

				// Only moves shorter than the window's row count recycle; larger ones log a
				// warning and leave base_grid_y unchanged.
				if ( Move_Count < (Screen_Count / max_per_line) )
				{
					int Delete_Count = Move_Count * max_per_line;
					bool IndexSet = false;
					
					for ( int i = 0 ; i < Delete_Count ; i++ )
					{
						if ( (Bottom_Index + i) >= List_Max_Index )
						{
							Top_Index = List_Max_Index - Screen_Count;
							Bottom_Index = List_Max_Index;
							IndexSet = true;
							break;
						}
						
						if ( (Top_Index + i) > 0 ) // 0은 더미뷰 데이터라서
							RemoveObject((Top_Index+i));
						
						SetPosition((Bottom_Index+i));
					}
					
					if ( IndexSet == false )
					{
						Top_Index += (Move_Count * max_per_line);
						Bottom_Index += (Move_Count * max_per_line);
					}
					
					base_grid_y += (Cell_Size.y * Move_Count);
				}
				else
				{
					DebugFileLogger.LogWarning("444444444");
				}
			}
			else if ( Move_Count > 0 )
			{
				// At the top nothing lies above to restore; base_grid_y is set to 0.
				if ( Top_Index == 0 )
				{
					base_grid_y = 0;
					yield return new WaitForEndOfFrame();
					continue;
				}
				
				bool IndexSet = false;
				if ( Move_Count < (Screen_Count / max_per_line) )
				{
					int Delete_Count = Move_Count * max_per_line;
					
					// Each step removes an item from the window bottom and, except for index 0,
					// places the item just above Top_Index.
					for ( int i = 1 ; i <= Delete_Count ; i++ )
					{
						if ( (Top_Index - i) < 0 )
						{
							Top_Index = 0;
							Bottom_Index = Top_Index + Screen_Count;
							IndexSet = true;
							break;
						}
						
						RemoveObject((Bottom_Index-i));
						
						if ( (Top_Index - i) > 0 )	// 0은 더미뷰 데이터라서
							SetPosition((Top_Index-i));
					}
					
					if ( IndexSet == false )
					{
						Top_Index -= (Move_Count * max_per_line);
						Bottom_Index -= (Move_Count * max_per_line);
					}
					
					base_grid_y -= (Cell_Size.y * Move_Count);
				}
				else
				{
					DebugFileLogger.LogWarning("5555555");
				}
			}
			yield return new WaitForEndOfFrame();
		}
	}
}
