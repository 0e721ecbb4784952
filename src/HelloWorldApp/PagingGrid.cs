/*
 * Shows generated Employee records in a grid one page at a time, with page-number buttons placed
 * in the details area of the page's last row. BindGrid works out how many rows the page holds and
 * binds the rows from GetData. The row handler counts prepared rows to find the last one. The
 * details handler fills its panel with buttons, and a click resets the counter and rebinds the
 * chosen page.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
namespace PagingApp
{
    public partial class PagingGrid : UserControl
    {
        public PagingGrid()
        {
            InitializeComponent();
            TotalRow = 95;
            ChunkSize = 10;
            BindGrid(1);
        }
        #region Variable

        /// <summary>
        /// The row count of the current page; the row handler compares its counter against this.
        /// </summary>
        int totalRowsInGrid = 0;
        #endregion
        #region Properties
        /// <summary>
        /// A 1-based count of rows prepared since the last bind. btn_Click resets it.
        /// </summary>
        int _count_row = 1;
        int _current_page = 1;
        int _total_rows;
        public int TotalRow
        {
            get { return _total_rows; }
            set { _total_rows = value; }
        }
        int _chunk_size;
        public int ChunkSize
        {
            get { return _chunk_size; }
            set { _chunk_size = value; }
        }
        #endregion

        #region Function

        void BindGrid(int pagenumber)
        {
            // With 95 rows and 10 per page, page 10 gives 100 > 95, so the page holds 95 % 10 = 5
            // rows.
            if (ChunkSize * pagenumber > TotalRow)
            {
                totalRowsInGrid = TotalRow % ChunkSize;
            }
            else
            {
                totalRowsInGrid = ChunkSize;
            }
            grdPaging.ItemsSource = GetData(pagenumber);
        }
        List<Employee> GetData(int pageNumber)
        {

            // This is the 1-based ID of the page's first row, so page 3 starts at 21.
            int startFrom = (pageNumber - 1) * ChunkSize + 1;
            List<Employee> employees = new List<Employee>();
            for (int i = startFrom; i < startFrom + ChunkSize; i++)
            {
                // The loop stops at TotalRow, so page 10 yields IDs 91 to 95.
                if (i > TotalRow) break;
                Employee Emp = new Employee();
                Emp.ID = i;
                Emp.Name = "Employee_" + i;
                Emp.Dept = "IT";
                Emp.Address = "Bangladesh";
                employees.Add(Emp);
            }
            return employees;
        }
        #endregion
        #region DataGrid Event

        private void grdPaging_PreparingRow(object sender, DataGridRowEventArgs e)
        {
            // Details open only on the row whose count equals the page's row count.
            if (_count_row == totalRowsInGrid)
            {
                e.Row.DetailsVisibility = Visibility.Visible;
            }
            _count_row++;
        }
        private void grdPaging_PreparingRowDetails(object sender, DataGridRowDetailsEventArgs e)
        {
            StackPanel stk = e.DetailsElement.FindName("stk") as StackPanel;

            if (stk != null)
            {
                stk.Children.Clear();
                // The page count is rounded up, so 95 rows in pages of 10 gives 10 buttons.
                int totalPageButton = Convert.ToInt32(Math.Ceiling((double)TotalRow / ChunkSize));
                for (int i = _current_page; i <= totalPageButton; i++)
                {
                    var btn = new Button()
                    {
                        Width = 20,
                        Content = i
                    };
                    btn.Click += new RoutedEventHandler(btn_Click);
                    btn.Margin = new Thickness(3);
                    stk.Children.Add(btn);
                }
            }
        }

        #endregion
        #region Events

        void btn_Click(object sender, RoutedEventArgs e)
        {
            // The row counter restarts so that rows of the new page are counted from 1.
            _count_row = 1;
            var button = sender as Button;
            BindGrid(Convert.ToInt32(button.Content));
        }
        #endregion
    }
    public class Employee
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Dept { get; set; }
        public string Address { get; set; }
    }
}
