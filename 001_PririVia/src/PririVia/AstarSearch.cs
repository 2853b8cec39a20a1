/*
 * Finds a four-way grid path on a 512 by 512 cell map held as a flat int array, where 0 blocks a
 * cell and other small values let it be walked. StartSearch runs A*. The open list is an unsorted
 * array that GetBestNextNode scans for the lowest f. Each visited cell's entry in mapBlockData is
 * overwritten with a marker: OPEN_MARK plus its open slot, or CLOSE_MARK plus its closed slot, so
 * no separate lookup set is needed. On success the path is rebuilt by walking parent keys back
 * through the closed array, then reversed into goalPath. Init must run once before any search, and
 * mapBlockData must be refilled before each search because the markers stay in it afterward.
 */
using System.Linq;

using UnityEngine;
namespace PririVia
{
    internal class AstarSearch
    {
        public struct MapBrick { 
            public int key;
            public int startId;
            public int endId;
        }
        /// <summary>
        /// One search record: f is always gone plus heuristic, and selfIndex and parentIndex hold
        /// cell keys from CPoint2D.GetKey, not array slots.
        /// </summary>
        public class PathNode
        {
            public int f;
            public int gone;
            public int heuristic;
            public int selfIndex;
            public int parentIndex;
            public bool beVisited;
            public PathNode()
            {
            }
        }
        /// <summary>
        /// 262144 is 512 times 512, so the open and closed arrays can each hold every cell of the
        /// default map once.
        /// </summary>
        public const int maxSearchStep = 262144;
        public CPoint2D[] goalPath = new CPoint2D[maxSearchStep];
        PathNode[] closedNodes = new PathNode[maxSearchStep];
        PathNode[] openedNodes = new PathNode[maxSearchStep];
        CPoint2D[] directions = new CPoint2D[4];
        /// <summary>
        /// Row-major cells: cell (x, y) sits at y * mapWidth + x. It must hold at least mapWidth *
        /// mapHeight entries before StartSearch, since nothing in this class allocates it.
        /// </summary>
        public int[] mapBlockData = null;
        int mapWidth = 512;
        int mapHeight = 512;
        public int goalIndex;
        int closeIndex;
        int openIndex;
        //可寻路范围可以设定，效率问题

        public const int unPassable = 0; //不能通行
        public const int passable = 1; //可以通行
        /// <summary>
        /// Closed cells hold CLOSE_MARK plus their closed slot, so any value from 22 up to below
        /// OPEN_MARK reads as closed, while 1 to 21 still read as walkable and unvisited.
        /// </summary>
        const int CLOSE_MARK = 22;
        /// <summary>
        /// Open cells hold OPEN_MARK plus their open slot. It is far above the largest closed
        /// marker (22 + 262143), so the two ranges never overlap and the slot is recovered by
        /// subtraction.
        /// </summary>
        const int OPEN_MARK = 0x10000000 * 7;

        static AstarSearch mSington = null;
        public static AstarSearch Sington
        {
            get { return mSington; }
            set { mSington = value; }
        }
        public AstarSearch()
        {
            // Each new instance replaces the shared Sington, so the last one constructed is the
            // one other code reaches.
            mSington = this;
        }

        /// <summary>
        /// Copies every field except beVisited; the search uses it to move records between the open
        /// and closed arrays.
        /// </summary>
        void CopyPathNode(PathNode destNode, PathNode scrNode)
        {
            destNode.f = scrNode.f;
            destNode.gone = scrNode.gone;
            destNode.heuristic = scrNode.heuristic;
            destNode.parentIndex = scrNode.parentIndex;
            destNode.selfIndex = scrNode.selfIndex;
        }

        //init the search type
        public void Init()
        {
            // Both must run before StartSearch, which reads directions and writes into the
            // preallocated PathNode objects instead of creating them.
            InitDirections();
            InitArrays();
        }

        //左，上，右，下四个方向
        void InitDirections()
        {
			directions[0] = new CPoint2D(-1, 0);
            directions[1] = new CPoint2D(0, 1);
			directions[2] = new CPoint2D(1, 0);
            directions[3] = new CPoint2D(0, -1);
        }

        void InitArrays()
        {
            // Allocates every record up front, so a search creates no PathNode per cell.
            for (int i = 0; i < maxSearchStep; i++)
            {
                goalPath[i] = new CPoint2D(0, 0);
                closedNodes[i] = new PathNode();
                openedNodes[i] = new PathNode();
            }
        }

        bool IfPointInMap(CPoint2D pt)
        {
            //此处仅仅用于地图之中
            if (pt.X < 0 || pt.Y < 0 || pt.X >= mapWidth || pt.Y >= mapHeight)
			{
                return false;
            }
            return true;
        }

        int GetEstimateCost(CPoint2D pointFrom, CPoint2D pointTo)
        {
            // Only the case matching distScheme runs; with the value 1 the first case below is
            // used.
            int distScheme = 1;        //1 for R, 2 for M, 3 for E, 4 for S, 5 for L 
            
            int forwardCost = 2;
            int diagCost = 0;

            switch (distScheme)
            {
                case 1:
                	// R = (int) (forwardCost*(2Min(x,y) + Max(x,y) - Min(x,y)))
                	//       = (int) (forwardCost*(Min(x,y) + Max(x,y)))
                    int x = Mathf.Min(Mathf.Abs(pointFrom.X - pointTo.X), Mathf.Abs(pointFrom.Y - pointTo.Y));
					int y = Mathf.Abs(pointFrom.X - pointTo.X) + Mathf.Abs(pointFrom.Y - pointTo.Y);
                    // With forwardCost 2 this reduces to 2 * (|dx| + |dy|). From (0,0) to (3,5), x
                    // = 3 and y = 8, giving 12 + 2 * 2 = 16. Each step adds only 1 to gone, so the
                    // estimate weighs remaining distance twice as much as steps taken and pulls
                    // the search toward the goal.
                    diagCost = forwardCost * 2 * x + forwardCost * (y - 2 * x);

					break;
                    
                case 2: //Manhattan distance
                	// H = (int) (forwardCost*(|dx| + |dy|))
                    diagCost = forwardCost * (Mathf.Abs(pointFrom.X - pointTo.X) + Mathf.Abs(pointFrom.Y - pointTo.Y));
					break;
	
                case 3: // Euclidean distance
                	// H = (int) forwardCost*sqrt(pow(dx,2) + pow(dy,2))
                    diagCost = (int)(forwardCost * Mathf.Sqrt(Mathf.Pow(pointFrom.X - pointTo.X, 2) + Mathf.Pow(pointFrom.Y - pointTo.Y, 2)));
					break;
	
                case 4: // Square distance
                	// H = (int) forwardCost*(pow(dx,2) + pow(dy,2))
                    diagCost = (int)(forwardCost * (Mathf.Pow(pointFrom.X - pointTo.X, 2) + Mathf.Pow(pointFrom.Y - pointTo.Y, 2)));
					break;
	
                default:    //L for Dijkstra
                    CPoint2D turnCost = pointFrom.Sub(pointTo);
                    diagCost = Mathf.Max(Mathf.Abs(turnCost.X), Mathf.Abs(turnCost.Y));
                    break;
                
            }

            return diagCost;
        }

        int GetBlockData(int ix, int iy)
        {
            // No bounds check here; neighbours are filtered by IfPointInMap before this is called.
            return mapBlockData[iy * mapWidth + ix];
        }

        public void SetBlockData(CPoint2D pt, int iValue)
        {
            // Public so callers can block or free cells; the search also uses it to write open
            // markers.
            mapBlockData[pt.Y * mapWidth + pt.X] = iValue;
        }

        void SetBlockDataFromKey(int ixy, int iValue)
        {
            // Rebuilds the point from a key made by GetKey, then writes the marker into that cell.
            CPoint2D ptTest = new CPoint2D(ixy);
            mapBlockData[ptTest.Y * mapWidth + ptTest.X] = iValue;
        }
        
        /// <summary>
        /// Needs Init and a filled mapBlockData. Only endPos is validated, through
        /// ThroughFigureModle with the given mask; startPos is not checked for bounds or
        /// walkability.
        /// </summary>
        public bool StartSearch(CPoint2D startPos, CPoint2D endPos, ThroughFigureMask maskLayer)
        {
            if (ThroughFigureModle.Sington().GetCurrentPointData(endPos, maskLayer) == 0)
            {
                Debug.LogError("error end position");
                return false;
            }

            bool bFound = false;

            // Counters reset on every call; goalIndex stays 0 unless a path is found.
            goalIndex = 0;
            openIndex = 0;
            closeIndex = 0;

            int iWhichDirection = 0;
            int iCurValue = 0;
            int iGoalKey = endPos.GetKey();
            CPoint2D tmpPoint2D;

            CPoint2D curPos = startPos;    //record current position
            
            PathNode tmpPathNode = new PathNode();

            //set start point record
            openedNodes[openIndex].selfIndex = curPos.GetKey();
            // The start record goes into open slot 0 with gone 0. Its map cell is not marked open;
            // it becomes closed when it is popped first.
            openedNodes[openIndex].gone = 0;
            openedNodes[openIndex].heuristic = GetEstimateCost(curPos, endPos);
            openedNodes[openIndex].f = openedNodes[openIndex].heuristic + openedNodes[openIndex].gone;
            openedNodes[openIndex].parentIndex = 0;

            openIndex++;
            while (openIndex > 0)    //processing while openTable not empty
            {
                // openIndex is at least 1 here, which GetBestNextNode relies on.
                iWhichDirection = GetBestNextNode();

                CopyPathNode(closedNodes[closeIndex], openedNodes[iWhichDirection]);
                // Marks the popped cell closed with its closed slot, so later neighbour checks
                // skip it.
                SetBlockDataFromKey(closedNodes[closeIndex].selfIndex, CLOSE_MARK + closeIndex); //insert into closetable

                openIndex--;
                // Removes the chosen slot by moving the last open record into it. The moved cell's
                // marker is rewritten to its new slot so OPEN_MARK lookups keep pointing at the
                // right record.
                if (iWhichDirection != openIndex)
                {
                    CopyPathNode(openedNodes[iWhichDirection], openedNodes[openIndex]);
                    SetBlockDataFromKey(openedNodes[openIndex].selfIndex, OPEN_MARK + iWhichDirection);
                }

                // The goal test runs when the goal is popped, not when it is first reached, so a
                // shorter route found meanwhile can still replace its parent.
                if (closedNodes[closeIndex].selfIndex == iGoalKey)     // find the destination...
                {
                    Debug.Log("path search success!!");
                    closeIndex++;
					bFound = true;
                    break;
                }

                closeIndex++;
                if (closeIndex >= maxSearchStep)
                 { 
					Debug.LogWarning("too long!!");
					return false;
				}

                // The current cell is rebuilt from the key of the record just closed.
                tmpPoint2D = new CPoint2D(closedNodes[closeIndex - 1].selfIndex);

                //left right top buttom  
                for (int i = 0; i < 4; i++)
                {
                    CPoint2D neighBour = tmpPoint2D.Add(directions[i]);
                    if (IfPointInMap(neighBour))  // else drop
                    {
                        iCurValue = GetBlockData(neighBour.X, neighBour.Y);
                        // Any nonzero value is walkable here, open and closed markers included;
                        // the mark ranges below decide what happens next.
                        if (iCurValue != unPassable)  // passable true
                        {
                            // Every step costs 1, whatever the direction.
                            tmpPathNode.gone = closedNodes[closeIndex - 1].gone + 1;
                            
                            tmpPathNode.heuristic = GetEstimateCost(neighBour, endPos);
                            tmpPathNode.f = tmpPathNode.gone + tmpPathNode.heuristic;
                            tmpPathNode.selfIndex = neighBour.GetKey();

                            tmpPathNode.parentIndex = closedNodes[closeIndex - 1].selfIndex;

                            // An already open cell only takes a shorter gone, new f and parent;
                            // its heuristic stays, since the cell is the same. Example: recorded
                            // gone 7 and new gone 5 lower f by 2 and make the current cell its
                            // parent.
                            if (iCurValue >= OPEN_MARK)  // this pos already in openTable
                            {
                                iWhichDirection = iCurValue - OPEN_MARK;
                                if (tmpPathNode.gone < openedNodes[iWhichDirection].gone)  // new path is shorter than the recorded one
                                {
                                    openedNodes[iWhichDirection].gone = tmpPathNode.gone;
                                    openedNodes[iWhichDirection].f = tmpPathNode.gone + openedNodes[iWhichDirection].heuristic;
                                    openedNodes[iWhichDirection].parentIndex = tmpPathNode.parentIndex;
                                }
                            }

                            // Only unvisited cells (1 to 21) are appended. Open markers are also
                            // above CLOSE_MARK, so no cell enters the open list twice and closed
                            // cells are never reopened.
                            if (iCurValue < CLOSE_MARK)
                            {
                                if (openIndex >= maxSearchStep)
                                {
                                    Debug.LogWarning("failed");
                                    return false;
                                }
                                CopyPathNode(openedNodes[openIndex], tmpPathNode);
                                SetBlockData(neighBour, OPEN_MARK + openIndex);
                                openIndex++;
                            }
                            else 
                            {
                                continue;
                            }
                        }
                    }
                }

            }  // end while(opentable not null

            // walk back through the close table from the goal to build the path
            if (bFound)
            {
                goalIndex = 0;
                // closeIndex was advanced past the goal record before the break, so stepping back
                // lands on it.
                closeIndex--;
                int iParentKey = (int)closedNodes[closeIndex].parentIndex;
                goalPath[goalIndex] = new CPoint2D(closedNodes[closeIndex].selfIndex);

                goalIndex++;

                // A parent is always closed before its child, so scanning the closed array
                // downward meets each parent after its child, taking only the record whose key
                // matches the awaited parent. Example: with the goal at slot 9 whose parent key is
                // K, the record at slot 4 holding K is taken, and its own parent key becomes the
                // next one sought.
                while (closeIndex > 0)
                {
                    closeIndex--;
                    if ((int)closedNodes[closeIndex].selfIndex == iParentKey)
                    {
                        goalPath[goalIndex] = new CPoint2D(closedNodes[closeIndex].selfIndex);
                        goalIndex++;
                        iParentKey = ((int)closedNodes[closeIndex].parentIndex);
                    }
                }
                
                // goalPath was filled goal first; swapping mirrored entries makes it run from
                // start to goal, with goalIndex points including both ends. When start equals end
                // the path is a single point.
                for (iCurValue = 0; iCurValue < goalIndex / 2; iCurValue++)
                {
                    tmpPoint2D = goalPath[iCurValue];
                    goalPath[iCurValue] = goalPath[goalIndex - 1 - iCurValue];
                    goalPath[goalIndex - 1 - iCurValue] = tmpPoint2D;
                }

            }

            return bFound;
        }

        /// <summary>
        /// A linear scan over the unsorted open records, so its cost grows with openIndex. Ties
        /// keep the earliest slot, and slot 0 is read without checking that any record exists.
        /// </summary>
        int GetBestNextNode()
        {
            int i, retId;
            int f;

            f = openedNodes[0].f;
            retId = 0;

            for (i = 1; i < openIndex; i++)
            {
                if (openedNodes[i].f < f)
                {
                    f = openedNodes[i].f;
                    retId = i;
                }
            }

            return retId;
        }


    }
}
