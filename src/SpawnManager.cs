/*
 * Spawns one wave of target boxes on the grid: SpawnBoxGroup gives each box a distinct random cell
 * and a letter drawn from the word, places stars by the first, last and one random middle box, and
 * for obstacle waves adds a moving obstacle or starts coroutines that keep stacking static
 * obstacles under the first three boxes. Positions are in the PlayArea's local space, built from
 * the GridDataManager grid origin, cell size and padding. The per-box static positions and counts
 * are shared between those coroutines and StaticObstacleDestroyed, which frees a slot when an
 * obstacle is removed.
 */
using UnityEngine;
using UnityEngine.UI;
public class SpawnManager : Singleton<SpawnManager> {
    /// <summary>
    /// Local position of each box, filled only for STATIC_OBSTACLES waves; obstacles stack below
    /// these and StaticObstacleDestroyed matches against their x.
    /// </summary>
    Vector2[] staticObstaclePos;
    /// <summary>
    /// How many obstacles are stacked under each box; it sets how far below the box the next one is
    /// placed.
    /// </summary>
    float[] staticObstacleCount;
    /// <summary>
    /// Grid column and row chosen for box i by SetBoxPosition; their length of five caps how many
    /// boxes one wave can place.
    /// </summary>
    private int[] column = new int[5];
    private int[] row = new int[5];
    private int selectedStarIndex = 1;
    
    private void Start() {

    }

    // Update is called once per frame
    void Update() {

    }

    private void SpawnStar(int boxNumber, int boxCount, GameObject parent,Vector3 position) {
        // Only the first, last and selected boxes get a star; e.g. with count 5 and
        // selectedStarIndex 2, stars go to boxes 0, 2 and 4.
        if (boxNumber == 0 || boxNumber == boxCount - 1 || boxNumber == selectedStarIndex) {
            GameObject star = WowResourceHelper.InstantiateGameObject("Prefabs/TargetObjects/Star");
            WowUtil.AddToParent(star, GameObject.Find("PlayArea"));
            WowUtil.SetLocalTransform(star, position, Quaternion.identity);
            star.transform.localScale = new Vector3(2.0f, 2.0f, 2.0f);
        }
    }

    public void SpawnBoxGroup(int count, TargetType type, string word,int typeId) {
        staticObstaclePos = new Vector2[count];
        staticObstacleCount = new float[count];
        SetBoxPosition(count);
        // Unity's integer Range excludes the maximum, so the pick is 1..count-2, strictly between
        // the first and last box; with count 3 it is always 1.
        selectedStarIndex = UnityEngine.Random.Range(1, count - 1);

        for (int i = 0; i < count; i++) {
            GameObject box = WowResourceHelper.InstantiateGameObject("Prefabs/TargetObjects/Target");
            TargetItem box_targetItem = box.GetComponentInChildren<TargetItem>();
            box_targetItem.type = type;
            
            WowUtil.AddToParent(box, GameObject.Find("PlayArea"));
            // Cell position is top-left x plus column times (cellWidth + colPadding), and top-left
            // y minus row times (cellHeight + rowPadding).
            float posX = Singleton<GridDataManager>.Instance.gridTopLeftTransform.transform.localPosition.x + (Singleton<GridDataManager>.Instance.cellWidth * column[i]) + (Singleton<GridDataManager>.Instance.colPadding * column[i]);
            float posY = Singleton<GridDataManager>.Instance.gridTopLeftTransform.transform.localPosition.y - Singleton<GridDataManager>.Instance.cellHeight * row[i] - Singleton<GridDataManager>.Instance.rowPadding * row[i];
            if(type == TargetType.ALPHABETS_MOVING_DOWN) {
                // With h the top-left rect height, h*5 minus h/5*5 works out to 4h, so
                // falling-letter boxes start four heights above their cell; with h 100 that is
                // +400.
                posY +=  (Singleton<GridDataManager>.Instance.gridTopLeftTransform.GetComponent<RectTransform>().rect.height * 5) - (Singleton<GridDataManager>.Instance.gridTopLeftTransform.GetComponent<RectTransform>().rect.height / 5 * 5);
            }
            if(type == TargetType.STATIC_OBSTACLES) {
                staticObstaclePos[i] = new Vector2(posX,posY);
            }
            WowUtil.SetLocalTransform(box, new Vector3(posX, posY, transform.localPosition.z), transform.localRotation);
            // word is passed by ref, so each call shrinks the caller's string and later boxes draw
            // from what is left.
            SetBoxCharacter(box, ref word,box_targetItem);
            // The star sits h + h/5 below the box; falling-letter waves instead use the y of grid
            // row 9.
            Vector3 starPosition = new Vector3(box.transform.localPosition.x, box.transform.localPosition.y - Singleton<GridDataManager>.Instance.gridTopLeftTransform.GetComponent<RectTransform>().rect.height - (Singleton<GridDataManager>.Instance.gridTopLeftTransform.GetComponent<RectTransform>().rect.height / 5), 0);
            if (type == TargetType.ALPHABETS_MOVING_DOWN) {
                starPosition = new Vector3(box.transform.localPosition.x, Singleton<GridDataManager>.Instance.GetCurrentPositionInRow(9), 0);
            }

            SpawnStar(i, count, box, starPosition);
        }
        if (type == TargetType.MOVING_OBSTACLES) {
            SpawnMovingObstacle();
        }
        if (type == TargetType.STATIC_OBSTACLES) {
            // One coroutine for each of the first three boxes, so a STATIC_OBSTACLES wave needs a
            // count of at least three.
            StartCoroutine(SpawnStaticObstacle(1));
            StartCoroutine(SpawnStaticObstacle(2));
            StartCoroutine(SpawnStaticObstacle(3));
        }
        
    }
    private void SpawnMovingObstacle() {
        GameObject movingObstacle = WowResourceHelper.InstantiateGameObject("Prefabs/TargetObjects/Obstacle");
        WowUtil.AddToParent(movingObstacle, GameObject.Find("PlayArea"));
        // Works out to top-left y minus 6h, starting from the bottom-right x.
        float posY = Singleton<GridDataManager>.Instance.gridTopLeftTransform.transform.localPosition.y - Singleton<GridDataManager>.Instance.gridTopLeftTransform.GetComponent<RectTransform>().rect.height * 5 - (Singleton<GridDataManager>.Instance.gridTopLeftTransform.GetComponent<RectTransform>().rect.height / 5 * 5);
        float posX = Singleton<GridDataManager>.Instance.gridBottomRightTransform.transform.localPosition.x;
        WowUtil.SetLocalTransform(movingObstacle, new Vector3(posX,posY,transform.localPosition.z), transform.localRotation);
    }
    /// <summary>
    /// Runs for the life of the component: box 1 starts at once, boxes 2 and 3 after 3 to 12 whole
    /// seconds, and then every 8 to 20 seconds it tries to add one obstacle under its box.
    /// </summary>
    private System.Collections.IEnumerator SpawnStaticObstacle(int boxNumber) {
        if (boxNumber != 1) {
            yield return new WaitForSeconds(UnityEngine.Random.Range(3, 13));
        }
        while (true) {
            // Each obstacle goes one height plus a fifth below the last: y = box y - (n+1)*(h +
            // h/5); with n 0 and h 100 it sits 120 below the box.
            float posY = staticObstaclePos[boxNumber - 1].y - Singleton<GridDataManager>.Instance.gridTopLeftTransform.GetComponent<RectTransform>().rect.height * (staticObstacleCount[boxNumber - 1] + 1) - (Singleton<GridDataManager>.Instance.gridTopLeftTransform.GetComponent<RectTransform>().rect.height / 5 * (staticObstacleCount[boxNumber - 1] + 1));
            float posX = staticObstaclePos[boxNumber - 1].x;

            // Obstacles are placed only while the slot stays within grid rows 0 to 4; otherwise
            // the loop just waits and tries again.
            if(Singleton<GridDataManager>.Instance.GetCurrentRowInGrid(new Vector2(posX,posY)) < 5) {
                GameObject staticObstacle = WowResourceHelper.InstantiateGameObject("Prefabs/TargetObjects/StaticObstacle");

                WowUtil.AddToParent(staticObstacle, GameObject.Find("PlayArea"));

                WowUtil.SetLocalTransform(staticObstacle, new Vector3(posX, posY, transform.localPosition.z), transform.localRotation);
                staticObstacleCount[boxNumber - 1]++;

                // Moving it last among its siblings draws it over the rest of the PlayArea UI.
                staticObstacle.transform.SetAsLastSibling();
            }            
            yield return new WaitForSeconds(UnityEngine.Random.Range(8f, 20f));
        }
    }
    /// <summary>
    /// Matches the box by exact x alone, which works because SetBoxPosition never gives two boxes
    /// one column; that box loses one stacked obstacle, so its coroutine's next spawn fills the
    /// freed slot.
    /// </summary>
    public void StaticObstacleDestroyed(Vector2 position) {
        for (int i = 0; i < staticObstaclePos.Length; i++) {
            if (staticObstaclePos[i].x == position.x) {
                staticObstacleCount[i] = staticObstacleCount[i] - 1;
                return;
            }
        }
        
    }

    /// <summary>
    /// Gives each of count boxes a column in 0..5 and a row in 0..4 that no earlier box has,
    /// redrawing until unique; -1 marks unfilled entries so it never collides. count must not
    /// exceed five.
    /// </summary>
    private void SetBoxPosition(int count) {
        bool breakFlag1 = false;
        bool breakFlag2 = false;
        int tempColNum = 1;
        int tempRowNum = 1;

        for (int rowCounter = 0; rowCounter < row.Length; rowCounter++) {
            row[rowCounter] = -1;
        }

        for (int columnCounter = 0; columnCounter < column.Length; columnCounter++) {
            column[columnCounter] = -1;
        }

        for (int i = 0; i < count; i++) {
            breakFlag1 = false;
            breakFlag2 = false;

            while (!breakFlag1) {
                tempColNum = UnityEngine.Random.Range(0, 6);
                breakFlag1 = true;
                for (int j = 0; j < column.Length; j++) {
                    if (column[j] == tempColNum) {
                        breakFlag1 = false;
                    }
                }
            }

            while (!breakFlag2) {
                // Range(0, 7) yields 0..6; draws above 4 are rejected, keeping rows in 0..4.
                tempRowNum = UnityEngine.Random.Range(0, 7);
                breakFlag2 = true;
                if (tempRowNum > 4) {
                    breakFlag2 = false;
                }
                for (int j = 0; j < row.Length; j++) {
                    if (row[j] == tempRowNum) {
                        breakFlag2 = false;
                    }
                }
            }
            column[i] = tempColNum;
            row[i] = tempRowNum;
        }
    }

    /// <summary>
    /// Takes a random letter of the remaining word, then, while more than one is left, swaps it to
    /// index 0 and removes it; e.g. "CAT" with index 2 becomes "AC". Once one letter remains it is
    /// kept, so any further boxes repeat it.
    /// </summary>
    private void SetBoxCharacter(GameObject box,ref string word,TargetItem targetItem) {
        int index = UnityEngine.Random.Range(0, word.Length);
        targetItem.character = word[index];
        box.GetComponentInChildren<Text>().text = word[index].ToString();
        if(word.Length > 1) {
            word = WowUtil.SwapElements(word, 0, index);
            word = word.Remove(0, 1);
        }
    }
}
