/*
 * Keeps a pool of at most PoolSize row objects under Parent. Each row is mapped to a data index
 * through three parallel lists: itemObjects, itemIndexes and itemsList. Row i shows data index
 * firstIndex + i and sits at itemStartPos + Direction * gapDis * index. Whenever a row's index
 * changes, ShowItem calls the remove callback for the old index and then the init callback for the
 * new one. Update builds one row per frame when EnableRichCreate is set, and it eases Parent
 * toward the FocusOn target. StartOffset is captured once, on the first SetData, and is the rest
 * position every reset returns to.
 */
using System.Collections.Generic;
using UnityEngine;
using XLua;

namespace FensaVel.UI
{
    /// <summary>
    /// 循环列表（Lua 使用）：最多建 MaxNumber 个行物体，按 arrangeDirection 每隔 gapDis 排开；
    /// 数据多于行数时只显示 firstIndex 起的一段，FocusOn 换段并把列表移到该行。
    /// 行物体显示哪条数据由 OnItemInit(行物体, 数据下标) 填写，回收前调用 OnItemRemove。
    /// </summary>
    [LuaCallCSharp]
    public class LoopScrollView : MonoBehaviour
    {
        /// <summary>
        /// Direction maps each value to a unit vector. Up_to_Down is the default and places rows at
        /// decreasing y.
        /// </summary>
        public enum ArrangeDirection
        {
            Up_to_Down,
            Down_to_Up,
            Left_to_Right,
            Right_to_Left
        }

        [CSharpCallLua]
        public delegate void ItemInitDelegate(GameObject item, int index);

        [CSharpCallLua]
        public delegate void ItemRemoveDelegate(GameObject item, int index);

        public ArrangeDirection arrangeDirection = ArrangeDirection.Up_to_Down;

        public GameObject itemPrefab;

        /// <summary>
        /// Gets a fresh LoopItemObject per row and is kept index-aligned with itemObjects; those
        /// objects carry no fields.
        /// </summary>
        public List<LoopItemObject> itemsList = new List<LoopItemObject>();

        /// <summary>
        /// SetData stores the caller's list reference here, or a new empty list if it is null.
        /// </summary>
        public List<LoopItemData> datasList = new List<LoopItemData>();

        public UIScrollView scrollView;

        public GameObject itemParent;

        public ItemInitDelegate OnItemInit;

        public ItemRemoveDelegate OnItemRemove;

        public Vector3 itemStartPos = Vector3.zero;

        /// <summary>
        /// Spacing between consecutive rows along Direction. FocusOn also uses it to compute the
        /// scroll target.
        /// </summary>
        public float gapDis = 100;

        /// <summary>行物体个数上限，0 表示每条数据一个</summary>
        public int MaxNumber = 0;

        public bool IsTopAlignment = true;

        /// <summary>为 true 时行物体在之后的帧里逐个建立（每帧一个）</summary>
        public bool EnableRichCreate = false;

        /// <summary>第一条与最后一条数据的行位置（itemParent 坐标）</summary>
        public Vector3 CachedMinPos;

        /// <summary>
        /// For empty data this equals CachedMinPos, because index 0 is used.
        /// </summary>
        public Vector3 CachedMaxPos;

        /// <summary>列表未滚动时 itemParent 的位置</summary>
        public Vector3 StartOffset;

        // 与 itemsList 一一对应：行物体和它显示的数据下标
        private readonly List<GameObject> itemObjects = new List<GameObject>();
        /// <summary>
        /// -1 marks a slot that has not shown any data yet.
        /// </summary>
        private readonly List<int> itemIndexes = new List<int>();
        /// <summary>
        /// Data index shown by slot 0. It always lies between 0 and datasList.Count - PoolSize.
        /// </summary>
        private int firstIndex;
        /// <summary>
        /// Ensures StartOffset is taken only once, so later resets return to the original position
        /// rather than a scrolled one.
        /// </summary>
        private bool startOffsetSet;

        private bool focusing;
        private Vector3 focusTarget;
        /// <summary>
        /// Fraction of the remaining distance covered per second. The value is set by FocusOn and
        /// read by Update.
        /// </summary>
        private float focusSpeed;

        private Transform Parent
        {
            // Rows fall back to this object's transform when itemParent is not set.
            get { return itemParent != null ? itemParent.transform : transform; }
        }

        private int PoolSize
        {
            // Example: MaxNumber 5 with 20 items gives 5; MaxNumber 0 or 30 with 20 items gives
            // 20; empty data gives 0.
            get { return MaxNumber > 0 && MaxNumber < datasList.Count ? MaxNumber : datasList.Count; }
        }

        private Vector3 Direction
        {
            get
            {
                switch (arrangeDirection)
                {
                    case ArrangeDirection.Down_to_Up:
                        return new Vector3(0, 1, 0);
                    case ArrangeDirection.Left_to_Right:
                        return new Vector3(1, 0, 0);
                    case ArrangeDirection.Right_to_Left:
                        return new Vector3(-1, 0, 0);
                    default:
                        return new Vector3(0, -1, 0);
                }
            }
        }

        public void Init(List<LoopItemData> dataList, ItemInitDelegate onItemInit)
        {
            // Keeps the current OnItemRemove.
            InitOrReset(dataList, onItemInit, OnItemRemove);
        }

        /// <summary>清掉原有的行物体，按新数据重建</summary>
        public void InitOrReset(List<LoopItemData> dataList, ItemInitDelegate onItemInit, ItemRemoveDelegate onItemRemove)
        {
            OnItemInit = onItemInit;
            OnItemRemove = onItemRemove;
            // Runs after the callbacks are replaced, so the new onItemRemove is the one called for
            // the old rows.
            ClearItems();
            SetData(dataList);
            if (!EnableRichCreate)
            {
                // Builds the whole pool immediately. With rich creation on, Update adds one row
                // per frame instead.
                while (CreateNext())
                {
                }
            }
        }

        public void CommonInitOrReset(List<LoopItemData> dataList, ItemInitDelegate onItemInit)
        {
            CommonInitOrReset(dataList, onItemInit, true);
        }

        /// <summary>
        /// 复用已有的行物体换成新数据（多退少补）；isInitContentSize 为 true 时回到列表开头。
        /// </summary>
        public void CommonInitOrReset(List<LoopItemData> dataList, ItemInitDelegate onItemInit, bool isInitContentSize)
        {
            OnItemInit = onItemInit;
            // Saved because SetData resets firstIndex to 0.
            int oldFirst = firstIndex;
            SetData(dataList);
            if (!isInitContentSize)
            {
                // Example: old first 15, 18 new items, pool 5 gives a clamp to 13, so the window
                // still ends on the last item.
                firstIndex = Mathf.Clamp(oldFirst, 0, datasList.Count - PoolSize);
            }
            // Removes surplus rows from the end when the new data is shorter.
            while (itemObjects.Count > PoolSize)
            {
                RemoveItem(itemObjects.Count - 1);
            }
            for (int i = 0; i < itemObjects.Count; i++)
            {
                // force is true so that rows whose index is unchanged still redraw with the new
                // data.
                ShowItem(i, firstIndex + i, true);
            }
            // Adds rows when the new data needs more than exist.
            while (CreateNext())
            {
            }
            if (isInitContentSize)
            {
                focusing = false;
                // Cancels any running focus and snaps back to the unscrolled position.
                Parent.localPosition = StartOffset;
            }
        }

        /// <summary>再建立一个行物体（已建满则什么也不做）</summary>
        public void RichCreate()
        {
            // Adds one row per call, for callers that drive creation themselves. It returns
            // quietly when the pool is full.
            CreateNext();
        }

        /// <summary>让第 index 条数据的行移到列表起点；speed 为 0 时立即到位，否则每秒移动 speed 倍剩余距离</summary>
        public void FocusOn(int index, float speed)
        {
            if (datasList.Count == 0)
            {
                return;
            }
            index = Mathf.Clamp(index, 0, datasList.Count - 1);
            // Example: 20 items, pool 5, FocusOn(18) leaves the index at 18 and moves the window
            // to 15, so rows show 15 to 19.
            int newFirst = Mathf.Clamp(index, 0, datasList.Count - PoolSize);
            if (newFirst != firstIndex)
            {
                firstIndex = newFirst;
                for (int i = 0; i < itemObjects.Count; i++)
                {
                    ShowItem(i, firstIndex + i, false);
                }
            }
            // Moving Parent opposite to Direction by index rows puts that row where row 0 sat at
            // StartOffset.
            focusTarget = StartOffset - Direction * (gapDis * index);
            focusSpeed = speed;
            focusing = true;
            // Zero or negative speed snaps at once, with no animation.
            if (speed <= 0)
            {
                Parent.localPosition = focusTarget;
                focusing = false;
            }
        }

        void Update()
        {
            if (EnableRichCreate)
            {
                // Called every frame. CreateNext returns false once the pool is full, so the extra
                // calls cost nothing.
                CreateNext();
            }
            if (focusing)
            {
                // Example: speed 5 at 0.02 s per frame gives t = 0.1, which covers 10% of the
                // remaining gap this frame. When t reaches 1, the list snaps to the target.
                float t = focusSpeed * Time.deltaTime;
                if (t >= 1)
                {
                    Parent.localPosition = focusTarget;
                    focusing = false;
                }
                else
                {
                    Vector3 current = Parent.localPosition;
                    Parent.localPosition = current + (focusTarget - current) * t;
                }
            }
        }

        private void SetData(List<LoopItemData> dataList)
        {
            // Null data becomes an empty list, so PoolSize becomes 0 and no rows are built.
            datasList = dataList != null ? dataList : new List<LoopItemData>();
            firstIndex = 0;
            if (!startOffsetSet)
            {
                StartOffset = Parent.localPosition;
                startOffsetSet = true;
            }
            CachedMinPos = ItemPosition(0);
            CachedMaxPos = ItemPosition(datasList.Count > 0 ? datasList.Count - 1 : 0);
        }

        private Vector3 ItemPosition(int dataIndex)
        {
            return itemStartPos + Direction * (gapDis * dataIndex);
        }

        private bool CreateNext()
        {
            // Also stops the build loops when no prefab is assigned.
            if (itemPrefab == null || itemObjects.Count >= PoolSize)
            {
                return false;
            }
            GameObject item = GameObject.Instantiate(itemPrefab);
            item.transform.SetParent(Parent);
            item.transform.localScale = Vector3.one;
            item.SetActive(true);
            itemObjects.Add(item);
            // -1 lets the ShowItem below always proceed, without a remove callback for a row that
            // never showed data.
            itemIndexes.Add(-1);
            itemsList.Add(new LoopItemObject());
            // The new slot shows the data index that follows the previous slot.
            ShowItem(itemObjects.Count - 1, firstIndex + itemObjects.Count - 1, false);
            return true;
        }

        private void ShowItem(int slot, int dataIndex, bool force)
        {
            GameObject item = itemObjects[slot];
            // Skips rows already showing this index unless a redraw is forced.
            if (itemIndexes[slot] == dataIndex && !force)
            {
                return;
            }
            // Gives the previous index back through OnItemRemove before the row is reused.
            if (itemIndexes[slot] >= 0 && OnItemRemove != null)
            {
                OnItemRemove(item, itemIndexes[slot]);
            }
            itemIndexes[slot] = dataIndex;
            // Names the row after its data index.
            item.name = dataIndex.ToString();
            item.transform.localPosition = ItemPosition(dataIndex);
            if (OnItemInit != null)
            {
                OnItemInit(item, dataIndex);
            }
        }

        private void RemoveItem(int slot)
        {
            if (OnItemRemove != null)
            {
                OnItemRemove(itemObjects[slot], itemIndexes[slot]);
            }
            // Unity's Destroy takes effect at the end of the frame, but the slot leaves all three
            // lists now.
            Destroy(itemObjects[slot]);
            itemObjects.RemoveAt(slot);
            itemIndexes.RemoveAt(slot);
            itemsList.RemoveAt(slot);
        }

        private void ClearItems()
        {
            // Removes rows from the end, so slot indexes stay valid while the lists shrink.
            while (itemObjects.Count > 0)
            {
                RemoveItem(itemObjects.Count - 1);
            }
        }
    }
}
