using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Configuratore
{
/// <summary>
/// This class is an implementation of the 'IComparer' interface.
/// </summary>
[Serializable()]
public class ListViewColumnSorter : IComparer
{

    /// <summary>
    /// Specifies the column to be sorted
    /// </summary>
    private int ColumnToSort;
    /// <summary>
    /// Specifies the order in which to sort (i.e. 'Ascending').
    /// </summary>
    private SortOrder OrderOfSort;
    /// <summary>
    /// Case insensitive comparer object
    /// </summary>
    private CaseInsensitiveComparer ObjectCompare;

    public List<int> colInt = new List<int>();

    /// <summary>
    /// Class constructor.  Initializes various elements
    /// </summary>
    public ListViewColumnSorter()
    {
        // Initialize the column to '0'
        ColumnToSort = 0;

        // Initialize the sort order to 'none'
        OrderOfSort = SortOrder.None;

        // Initialize the CaseInsensitiveComparer object
        ObjectCompare = new CaseInsensitiveComparer();
    }

    /// <summary>
    /// This method is inherited from the IComparer interface.  It compares the two objects passed using a case insensitive comparison.
    /// </summary>
    /// <param name="x">First object to be compared</param>
    /// <param name="y">Second object to be compared</param>
    /// <returns>The result of the comparison. "0" if equal, negative if 'x' is less than 'y' and positive if 'x' is greater than 'y'</returns>
    public int Compare(object x, object y)
    {
        if (OrderOfSort == SortOrder.None)
        {
            return 0;
        }
        try
        {
            int compareResult;
            ListViewItem listviewX, listviewY;
            var isInt = false;
            // Cast the objects to be compared to ListViewItem objects
            listviewX = (ListViewItem)x;
            listviewY = (ListViewItem)y;

            if (colInt.Count > 0 && colInt.Contains(ColumnToSort))
            {
                isInt = true;
            }

            // Compare the two items
            if (isInt)
            {
                compareResult = ObjectCompare.Compare(SimulateVal.Val(listviewX.SubItems[ColumnToSort].Text), SimulateVal.Val(listviewY.SubItems[ColumnToSort].Text));
            }
            else
            {
                compareResult = ObjectCompare.Compare(listviewX.SubItems[ColumnToSort].Text, listviewY.SubItems[ColumnToSort].Text);
            }


            // Calculate correct return value based on object comparison
            if (OrderOfSort == SortOrder.Ascending)
            {
                // Ascending sort is selected, return normal result of compare operation

                return compareResult;
            }
            else if (OrderOfSort == SortOrder.Descending)
            {
                // Descending sort is selected, return negative result of compare operation
                return (-compareResult);
            }

            else
            {
                // Return '0' to indicate they are equal
                return 0;

            }


        }
        catch (OutOfMemoryException) { Logger.CheckOutOfMemory(); return 0; }
        catch
        {
            return 0;
        }
    }



    /// <summary>
    /// Gets or sets the number of the column to which to apply the sorting operation (Defaults to '0').
    /// </summary>
    /// <value>The sort column.</value>
    public int SortColumn
    {
        set
        {
            ColumnToSort = value;
        }
        get
        {
            return ColumnToSort;
        }
    }

    /// <summary>
    /// Gets or sets the order of sorting to apply (for example, 'Ascending' or 'Descending').
    /// </summary>
    /// <value>The order.</value>
    public SortOrder Order
    {
        set
        {
            OrderOfSort = value;
        }
        get
        {
            return OrderOfSort;
        }
    }
}
}
