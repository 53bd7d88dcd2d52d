/*
 * Measures a grid of 6 columns and 8 rows from three corner marker objects and converts between
 * cell numbers and local positions. Awake takes the cell size from the bottom-right marker's rect.
 * From the marker positions it derives the full grid size and the even padding between cells. The
 * other methods read these values through the singleton instance, so they are valid only after
 * Awake.
 */
using UnityEngine;

public class GridDataManager : Singleton<GridDataManager>
{
    //Class Acts as datamanager for current grid transforms and its calculations

    public GameObject gridBottomLeftTransform;
    public GameObject gridTopLeftTransform;
    public GameObject gridBottomRightTransform;
    
    public GameObject topBoundaryTransform;

    public float cellWidth;
    public float cellHeight;

    public float gridWidth;
    public float gridHeight;

    public float rowPadding;
    public float colPadding;

    // Use this for initialization
    void Awake()
    {
        cellWidth = gridBottomRightTransform.GetComponent<RectTransform>().rect.width;
        cellHeight = gridBottomRightTransform.GetComponent<RectTransform>().rect.height;

        // Markers sit at cell positions, so one cell width is added to span the grid. Example:
        // left x 0, right x 550 and cell 100 give a width of 650.
        gridWidth = gridBottomRightTransform.transform.localPosition.x - gridBottomLeftTransform.transform.localPosition.x + cellWidth;
        // Abs makes the height independent of which marker is higher.
        gridHeight = Mathf.Abs(gridBottomLeftTransform.transform.localPosition.y - gridTopLeftTransform.transform.localPosition.y) + cellHeight;

        // Six columns leave five gaps. Example: (650 - 600) / 5 gives a padding of 10.
        colPadding = (gridWidth  - (cellWidth * 6)) / 5;
        // Eight rows leave seven gaps between them.
        rowPadding = (gridHeight - (cellHeight * 8)) / 7;
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Columns are numbered from 1. Example: with cell 100 and padding 10, column 3 is left x +
    /// 220.
    /// </summary>
    public float GetCurrentPositionInCol(int col)
    {
        col -= 1;   
        return Singleton<GridDataManager>.Instance.gridBottomLeftTransform.transform.localPosition.x + (Singleton<GridDataManager>.Instance.cellWidth * col) + (Singleton<GridDataManager>.Instance.colPadding * col);
    }

    /// <summary>
    /// Rows are numbered from 1 and counted downward from the top-left marker's y.
    /// </summary>
    public float GetCurrentPositionInRow(int row)
    {
        row -= 1;
        return Singleton<GridDataManager>.Instance.gridTopLeftTransform.transform.localPosition.y - (Singleton<GridDataManager>.Instance.cellHeight * row) - (Singleton<GridDataManager>.Instance.rowPadding * row);
    }
    

    /// <summary>
    /// This is the inverse of GetCurrentPositionInCol, but it returns a column index starting at 0.
    /// Example: x = left + 220 gives round(220 / 110) = 2. Rounding snaps positions between cells
    /// to the nearest one.
    /// </summary>
    public float GetCurrentColInGrid(Transform objTransform)
    {
        return Mathf.Round((objTransform.localPosition.x - Singleton<GridDataManager>.Instance.gridBottomLeftTransform.transform.localPosition.x) / (Singleton<GridDataManager>.Instance.cellWidth + Singleton<GridDataManager>.Instance.colPadding));

    }

    /// <summary>
    /// Same as the Transform overload, but it takes a raw local position.
    /// </summary>
    public float GetCurrentColInGrid(Vector2 objTransform)
    {
        return Mathf.Round((objTransform.x - Singleton<GridDataManager>.Instance.gridBottomLeftTransform.transform.localPosition.x) / (Singleton<GridDataManager>.Instance.cellWidth + Singleton<GridDataManager>.Instance.colPadding));

    }

    /// <summary>
    /// Returns a row index starting at 0 and counted down from the top-left marker, rounded to the
    /// nearest row.
    /// </summary>
    public float GetCurrentRowInGrid(Transform objTransform)
    {
        return Mathf.Round((Singleton<GridDataManager>.Instance.gridTopLeftTransform.transform.localPosition.y - objTransform.localPosition.y)/ (Singleton<GridDataManager>.Instance.cellHeight + Singleton<GridDataManager>.Instance.rowPadding));

    }

    /// <summary>
    /// Same as the Transform overload, but it takes a raw local y.
    /// </summary>
    public float GetCurrentRowInGrid(Vector2 objTransform)
    {
        return Mathf.Round((Singleton<GridDataManager>.Instance.gridTopLeftTransform.transform.localPosition.y - objTransform.y) / (Singleton<GridDataManager>.Instance.cellHeight + Singleton<GridDataManager>.Instance.rowPadding));

    }
}
