/*
 * A Windows Forms window whose buttons each run a small LINQ to Objects query over in-memory data
 * and report the results in message boxes. The nested Customer, Order and Product classes are
 * field-only records. Each handler builds its own fresh copies of them, so handlers share no data
 * and can be clicked in any order. InitializeComponent creates the buttons, lays them out in four
 * columns and attaches the Click handlers, so the constructor has to call it first. Most queries
 * are deferred, so their work happens inside the foreach, aggregate or element call that reads
 * them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace linq
{
    public class LinqToObjects : Form
    {
        /// <summary>
        /// Designer container for non-visual components; Dispose only disposes it when it is
        /// non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// One field per button; each stays null until InitializeComponent assigns it, and the
        /// Click handlers are attached there too.
        /// </summary>
        private Button btnTestArray;
        private Button btnWhere;
        private Button btnWhere2;
        private Button btnOfType;
        private Button btnSelect;
        private Button btnSelect2;
        private Button btnSelectMany;
        private Button btnJoin;
        private Button btnGroupJoin;
        private Button btnGroupBy;
        private Button btnGroupBy2;
        private Button btnOrderBy;
        private Button btnOrderByDescending;
        private Button btnThenby;
        private Button btnReverse;
        private Button btnCount;
        private Button btnSum;
        private Button btnMinMax;
        private Button btnMinMax2;
        private Button btnAverage;
        private Button btnAverage2;
        private Button btnAggregate;
        private Button btnAggregate2;
        private Button btnTake;
        private Button btnSkip;
        private Button btnSkipWhile;
        private Button btnConcat;
        private Button btnFirst;
        private Button btnFirstOrDefault;
        private Button btnLast;
        private Button btnLastOrDefault;
        private Button btnSingle;
        private Button btnSingleOrDefault;
        private Button btnElementAt;
        private Button btnDefaultEmpty;
        private Button btnRepeat;
        private Button btnRange;
        private Button btnEmpty;
        private Button btnDistinct;
        private Button btnSample;
        private Button btnIntersect;
        private Button btnUnion;
        private Button btnExcept;
        private Button btnAll;
        private Button btnAny;
        private Button btnContains;
        private Button btnCast;
        private Button btnToArray;
        private Button btnToList;
        private Button btnToDictionary;
        private Button btnLookup;
        private Button btnAsEnum;

        /// <summary>
        /// InitializeComponent must run here, before the form is shown, because every button field
        /// is null until it does.
        /// </summary>
        public LinqToObjects()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Plain data record with public fields and no constructor logic; unset strings stay null
        /// and unset numbers stay 0.
        /// </summary>
        public class Customer
        {
            /// <summary>
            /// Key used by Join and GroupJoin to match Order.CustomerID. In btnWhere2 it is also
            /// compared against the list position.
            /// </summary>
            public int CustomerID;
            public string Name;
            public string Family;
            public string Address;
            public string City;
            public string Region;
            public string PostalCode;
            public string Country;
            public string Phone;
            /// <summary>
            /// Null unless assigned, as btnSelectMany does for its first customer only. Reading it
            /// through LINQ without assigning it would throw.
            /// </summary>
            public List<Order> Orders;
        }

        /// <summary>
        /// Order record; Total defaults to 0 when not set in an initializer, which is what btnJoin
        /// ends up displaying.
        /// </summary>
        public class Order
        {
            public int OrderID;
            public int CustomerID;
            public Customer Customer;
            public DateTime OrderDate;
            public decimal Total;
        }

        /// <summary>
        /// Product record; only Name and UnitPrice are filled in by btnWhere.
        /// </summary>
        public class Product
        {
            public int ProductID;
            public string Name;
            public string Category;
            public decimal UnitPrice;
            public int UnitsInStock;
        }
        /// <summary>
        /// Disposes the designer container only when called with disposing true. The base call
        /// always runs so the form releases its own window resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// All buttons are created first, then configured between SuspendLayout and ResumeLayout,
        /// so layout runs once rather than per property. Columns sit at x = 3, 84, 165 and 246, 81
        /// pixels apart. Rows advance by 28 after a 23-high button and by 42 after a 37-high one.
        /// The client size of 329 by 435 just fits the last column (246 + 75 = 321) and last row
        /// (395 + 37 = 432).
        /// </summary>
        private void InitializeComponent()
        {
            this.btnTestArray = new System.Windows.Forms.Button();
            this.btnWhere = new System.Windows.Forms.Button();
            this.btnWhere2 = new System.Windows.Forms.Button();
            this.btnOfType = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnSelect2 = new System.Windows.Forms.Button();
            this.btnSelectMany = new System.Windows.Forms.Button();
            this.btnJoin = new System.Windows.Forms.Button();
            this.btnGroupJoin = new System.Windows.Forms.Button();
            this.btnGroupBy = new System.Windows.Forms.Button();
            this.btnGroupBy2 = new System.Windows.Forms.Button();
            this.btnOrderBy = new System.Windows.Forms.Button();
            this.btnOrderByDescending = new System.Windows.Forms.Button();
            this.btnThenby = new System.Windows.Forms.Button();
            this.btnReverse = new System.Windows.Forms.Button();
            this.btnCount = new System.Windows.Forms.Button();
            this.btnSum = new System.Windows.Forms.Button();
            this.btnMinMax = new System.Windows.Forms.Button();
            this.btnMinMax2 = new System.Windows.Forms.Button();
            this.btnAverage = new System.Windows.Forms.Button();
            this.btnAverage2 = new System.Windows.Forms.Button();
            this.btnAggregate = new System.Windows.Forms.Button();
            this.btnAggregate2 = new System.Windows.Forms.Button();
            this.btnTake = new System.Windows.Forms.Button();
            this.btnSkip = new System.Windows.Forms.Button();
            this.btnSkipWhile = new System.Windows.Forms.Button();
            this.btnConcat = new System.Windows.Forms.Button();
            this.btnFirst = new System.Windows.Forms.Button();
            this.btnFirstOrDefault = new System.Windows.Forms.Button();
            this.btnLast = new System.Windows.Forms.Button();
            this.btnLastOrDefault = new System.Windows.Forms.Button();
            this.btnSingle = new System.Windows.Forms.Button();
            this.btnSingleOrDefault = new System.Windows.Forms.Button();
            this.btnElementAt = new System.Windows.Forms.Button();
            this.btnDefaultEmpty = new System.Windows.Forms.Button();
            this.btnRepeat = new System.Windows.Forms.Button();
            this.btnRange = new System.Windows.Forms.Button();
            this.btnEmpty = new System.Windows.Forms.Button();
            this.btnDistinct = new System.Windows.Forms.Button();
            this.btnIntersect = new System.Windows.Forms.Button();
            this.btnUnion = new System.Windows.Forms.Button();
            this.btnExcept = new System.Windows.Forms.Button();
            this.btnAll = new System.Windows.Forms.Button();
            this.btnAny = new System.Windows.Forms.Button();
            this.btnContains = new System.Windows.Forms.Button();
            this.btnCast = new System.Windows.Forms.Button();
            this.btnToArray = new System.Windows.Forms.Button();
            this.btnToList = new System.Windows.Forms.Button();
            this.btnToDictionary = new System.Windows.Forms.Button();
            this.btnLookup = new System.Windows.Forms.Button();
            this.btnAsEnum = new System.Windows.Forms.Button();
            this.btnSample = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnTestArray
            // 
            this.btnTestArray.BackColor = System.Drawing.Color.Azure;
            this.btnTestArray.Location = new System.Drawing.Point(3, 4);
            this.btnTestArray.Name = "btnTestArray";
            this.btnTestArray.Size = new System.Drawing.Size(75, 23);
            this.btnTestArray.TabIndex = 0;
            this.btnTestArray.Text = "Test Array";
            this.btnTestArray.UseVisualStyleBackColor = false;
            this.btnTestArray.Click += new System.EventHandler(this.btnTestArray_Click);
            // 
            // btnWhere
            // 
            this.btnWhere.BackColor = System.Drawing.Color.Azure;
            this.btnWhere.Location = new System.Drawing.Point(3, 32);
            this.btnWhere.Name = "btnWhere";
            this.btnWhere.Size = new System.Drawing.Size(75, 23);
            this.btnWhere.TabIndex = 1;
            this.btnWhere.Text = "Where";
            this.btnWhere.UseVisualStyleBackColor = false;
            this.btnWhere.Click += new System.EventHandler(this.btnWhere_Click);
            // 
            // btnWhere2
            // 
            this.btnWhere2.BackColor = System.Drawing.Color.Azure;
            this.btnWhere2.Location = new System.Drawing.Point(3, 60);
            this.btnWhere2.Name = "btnWhere2";
            this.btnWhere2.Size = new System.Drawing.Size(75, 37);
            this.btnWhere2.TabIndex = 1;
            this.btnWhere2.Text = "Where 2";
            this.btnWhere2.UseVisualStyleBackColor = false;
            this.btnWhere2.Click += new System.EventHandler(this.btnWhere2_Click);
            // 
            // btnOfType
            // 
            this.btnOfType.BackColor = System.Drawing.Color.Azure;
            this.btnOfType.Location = new System.Drawing.Point(3, 102);
            this.btnOfType.Name = "btnOfType";
            this.btnOfType.Size = new System.Drawing.Size(75, 23);
            this.btnOfType.TabIndex = 2;
            this.btnOfType.Text = "OfType";
            this.btnOfType.UseVisualStyleBackColor = false;
            this.btnOfType.Click += new System.EventHandler(this.btnOfType_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = System.Drawing.Color.Azure;
            this.btnSelect.Location = new System.Drawing.Point(3, 130);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 37);
            this.btnSelect.TabIndex = 3;
            this.btnSelect.Text = "Select";
            this.btnSelect.UseVisualStyleBackColor = false;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnSelect2
            // 
            this.btnSelect2.BackColor = System.Drawing.Color.Azure;
            this.btnSelect2.Location = new System.Drawing.Point(3, 172);
            this.btnSelect2.Name = "btnSelect2";
            this.btnSelect2.Size = new System.Drawing.Size(75, 23);
            this.btnSelect2.TabIndex = 3;
            this.btnSelect2.Text = "Select 2";
            this.btnSelect2.UseVisualStyleBackColor = false;
            this.btnSelect2.Click += new System.EventHandler(this.btnSelect2_Click);
            // 
            // btnSelectMany
            // 
            this.btnSelectMany.BackColor = System.Drawing.Color.Azure;
            this.btnSelectMany.Location = new System.Drawing.Point(3, 200);
            this.btnSelectMany.Name = "btnSelectMany";
            this.btnSelectMany.Size = new System.Drawing.Size(75, 37);
            this.btnSelectMany.TabIndex = 4;
            this.btnSelectMany.Text = "SelectMany";
            this.btnSelectMany.UseVisualStyleBackColor = false;
            this.btnSelectMany.Click += new System.EventHandler(this.btnSelectMany_Click);
            // 
            // btnJoin
            // 
            this.btnJoin.BackColor = System.Drawing.Color.Azure;
            this.btnJoin.Location = new System.Drawing.Point(3, 242);
            this.btnJoin.Name = "btnJoin";
            this.btnJoin.Size = new System.Drawing.Size(75, 23);
            this.btnJoin.TabIndex = 5;
            this.btnJoin.Text = "Join";
            this.btnJoin.UseVisualStyleBackColor = false;
            this.btnJoin.Click += new System.EventHandler(this.btnJoin_Click);
            // 
            // btnGroupJoin
            // 
            this.btnGroupJoin.BackColor = System.Drawing.Color.Azure;
            this.btnGroupJoin.Location = new System.Drawing.Point(3, 270);
            this.btnGroupJoin.Name = "btnGroupJoin";
            this.btnGroupJoin.Size = new System.Drawing.Size(75, 37);
            this.btnGroupJoin.TabIndex = 6;
            this.btnGroupJoin.Text = "GroupJoin";
            this.btnGroupJoin.UseVisualStyleBackColor = false;
            this.btnGroupJoin.Click += new System.EventHandler(this.btnGroupJoin_Click);
            // 
            // btnGroupBy
            // 
            this.btnGroupBy.BackColor = System.Drawing.Color.Azure;
            this.btnGroupBy.Location = new System.Drawing.Point(3, 312);
            this.btnGroupBy.Name = "btnGroupBy";
            this.btnGroupBy.Size = new System.Drawing.Size(75, 23);
            this.btnGroupBy.TabIndex = 7;
            this.btnGroupBy.Text = "GroupBy";
            this.btnGroupBy.UseVisualStyleBackColor = false;
            this.btnGroupBy.Click += new System.EventHandler(this.btnGroupBy_Click);
            // 
            // btnGroupBy2
            // 
            this.btnGroupBy2.BackColor = System.Drawing.Color.Azure;
            this.btnGroupBy2.Location = new System.Drawing.Point(3, 340);
            this.btnGroupBy2.Name = "btnGroupBy2";
            this.btnGroupBy2.Size = new System.Drawing.Size(75, 23);
            this.btnGroupBy2.TabIndex = 8;
            this.btnGroupBy2.Text = "GroupBy 2";
            this.btnGroupBy2.UseVisualStyleBackColor = false;
            this.btnGroupBy2.Click += new System.EventHandler(this.btnGroupBy2_Click);
            // 
            // btnOrderBy
            // 
            this.btnOrderBy.BackColor = System.Drawing.Color.Azure;
            this.btnOrderBy.Location = new System.Drawing.Point(3, 368);
            this.btnOrderBy.Name = "btnOrderBy";
            this.btnOrderBy.Size = new System.Drawing.Size(75, 23);
            this.btnOrderBy.TabIndex = 9;
            this.btnOrderBy.Text = "OrderBy";
            this.btnOrderBy.UseVisualStyleBackColor = false;
            this.btnOrderBy.Click += new System.EventHandler(this.btnOrderBy_Click);
            // 
            // btnOrderByDescending
            // 
            this.btnOrderByDescending.BackColor = System.Drawing.Color.Azure;
            this.btnOrderByDescending.Location = new System.Drawing.Point(3, 395);
            this.btnOrderByDescending.Name = "btnOrderByDescending";
            this.btnOrderByDescending.Size = new System.Drawing.Size(75, 37);
            this.btnOrderByDescending.TabIndex = 10;
            this.btnOrderByDescending.Text = "OrderBy descending";
            this.btnOrderByDescending.UseVisualStyleBackColor = false;
            this.btnOrderByDescending.Click += new System.EventHandler(this.btnOrderByDescending_Click);
            // 
            // btnThenby
            // 
            this.btnThenby.BackColor = System.Drawing.Color.Azure;
            this.btnThenby.Location = new System.Drawing.Point(84, 4);
            this.btnThenby.Name = "btnThenby";
            this.btnThenby.Size = new System.Drawing.Size(75, 23);
            this.btnThenby.TabIndex = 11;
            this.btnThenby.Text = "Thenby";
            this.btnThenby.UseVisualStyleBackColor = false;
            this.btnThenby.Click += new System.EventHandler(this.btnThenby_Click);
            // 
            // btnReverse
            // 
            this.btnReverse.BackColor = System.Drawing.Color.Azure;
            this.btnReverse.Location = new System.Drawing.Point(84, 32);
            this.btnReverse.Name = "btnReverse";
            this.btnReverse.Size = new System.Drawing.Size(75, 23);
            this.btnReverse.TabIndex = 12;
            this.btnReverse.Text = "Reverse";
            this.btnReverse.UseVisualStyleBackColor = false;
            this.btnReverse.Click += new System.EventHandler(this.btnReverse_Click);
            // 
            // btnCount
            // 
            this.btnCount.BackColor = System.Drawing.Color.Azure;
            this.btnCount.Location = new System.Drawing.Point(84, 60);
            this.btnCount.Name = "btnCount";
            this.btnCount.Size = new System.Drawing.Size(75, 37);
            this.btnCount.TabIndex = 13;
            this.btnCount.Text = "Count";
            this.btnCount.UseVisualStyleBackColor = false;
            this.btnCount.Click += new System.EventHandler(this.btnCount_Click);
            // 
            // btnSum
            // 
            this.btnSum.BackColor = System.Drawing.Color.Azure;
            this.btnSum.Location = new System.Drawing.Point(84, 102);
            this.btnSum.Name = "btnSum";
            this.btnSum.Size = new System.Drawing.Size(75, 23);
            this.btnSum.TabIndex = 14;
            this.btnSum.Text = "Sum";
            this.btnSum.UseVisualStyleBackColor = false;
            this.btnSum.Click += new System.EventHandler(this.btnSum_Click);
            // 
            // btnMinMax
            // 
            this.btnMinMax.BackColor = System.Drawing.Color.Azure;
            this.btnMinMax.Location = new System.Drawing.Point(84, 130);
            this.btnMinMax.Name = "btnMinMax";
            this.btnMinMax.Size = new System.Drawing.Size(75, 37);
            this.btnMinMax.TabIndex = 15;
            this.btnMinMax.Text = "Min && Max";
            this.btnMinMax.UseVisualStyleBackColor = false;
            this.btnMinMax.Click += new System.EventHandler(this.btnMinMax_Click);
            // 
            // btnMinMax2
            // 
            this.btnMinMax2.BackColor = System.Drawing.Color.Azure;
            this.btnMinMax2.Location = new System.Drawing.Point(84, 172);
            this.btnMinMax2.Name = "btnMinMax2";
            this.btnMinMax2.Size = new System.Drawing.Size(75, 23);
            this.btnMinMax2.TabIndex = 15;
            this.btnMinMax2.Text = "Min && Max 2";
            this.btnMinMax2.UseVisualStyleBackColor = false;
            this.btnMinMax2.Click += new System.EventHandler(this.btnMinMax2_Click);
            // 
            // btnAverage
            // 
            this.btnAverage.BackColor = System.Drawing.Color.Azure;
            this.btnAverage.Location = new System.Drawing.Point(84, 200);
            this.btnAverage.Name = "btnAverage";
            this.btnAverage.Size = new System.Drawing.Size(75, 37);
            this.btnAverage.TabIndex = 16;
            this.btnAverage.Text = "Average";
            this.btnAverage.UseVisualStyleBackColor = false;
            this.btnAverage.Click += new System.EventHandler(this.btnAverage_Click);
            // 
            // btnAverage2
            // 
            this.btnAverage2.BackColor = System.Drawing.Color.Azure;
            this.btnAverage2.Location = new System.Drawing.Point(84, 242);
            this.btnAverage2.Name = "btnAverage2";
            this.btnAverage2.Size = new System.Drawing.Size(75, 23);
            this.btnAverage2.TabIndex = 16;
            this.btnAverage2.Text = "Average 2";
            this.btnAverage2.UseVisualStyleBackColor = false;
            this.btnAverage2.Click += new System.EventHandler(this.btnAverage2_Click);
            // 
            // btnAggregate
            // 
            this.btnAggregate.BackColor = System.Drawing.Color.Azure;
            this.btnAggregate.Location = new System.Drawing.Point(84, 270);
            this.btnAggregate.Name = "btnAggregate";
            this.btnAggregate.Size = new System.Drawing.Size(75, 37);
            this.btnAggregate.TabIndex = 17;
            this.btnAggregate.Text = "Aggregate";
            this.btnAggregate.UseVisualStyleBackColor = false;
            this.btnAggregate.Click += new System.EventHandler(this.btnAggregate_Click);
            // 
            // btnAggregate2
            // 
            this.btnAggregate2.BackColor = System.Drawing.Color.Azure;
            this.btnAggregate2.Location = new System.Drawing.Point(84, 312);
            this.btnAggregate2.Name = "btnAggregate2";
            this.btnAggregate2.Size = new System.Drawing.Size(75, 23);
            this.btnAggregate2.TabIndex = 17;
            this.btnAggregate2.Text = "Aggregate 2";
            this.btnAggregate2.UseVisualStyleBackColor = false;
            this.btnAggregate2.Click += new System.EventHandler(this.btnAggregate2_Click);
            // 
            // btnTake
            // 
            this.btnTake.BackColor = System.Drawing.Color.Azure;
            this.btnTake.Location = new System.Drawing.Point(84, 340);
            this.btnTake.Name = "btnTake";
            this.btnTake.Size = new System.Drawing.Size(75, 23);
            this.btnTake.TabIndex = 18;
            this.btnTake.Text = "Take";
            this.btnTake.UseVisualStyleBackColor = false;
            this.btnTake.Click += new System.EventHandler(this.btnTake_Click);
            // 
            // btnSkip
            // 
            this.btnSkip.BackColor = System.Drawing.Color.Azure;
            this.btnSkip.Location = new System.Drawing.Point(84, 368);
            this.btnSkip.Name = "btnSkip";
            this.btnSkip.Size = new System.Drawing.Size(75, 23);
            this.btnSkip.TabIndex = 18;
            this.btnSkip.Text = "Skip";
            this.btnSkip.UseVisualStyleBackColor = false;
            this.btnSkip.Click += new System.EventHandler(this.btnSkip_Click);
            // 
            // btnSkipWhile
            // 
            this.btnSkipWhile.BackColor = System.Drawing.Color.Azure;
            this.btnSkipWhile.Location = new System.Drawing.Point(84, 395);
            this.btnSkipWhile.Name = "btnSkipWhile";
            this.btnSkipWhile.Size = new System.Drawing.Size(75, 37);
            this.btnSkipWhile.TabIndex = 19;
            this.btnSkipWhile.Text = "SkipWhile";
            this.btnSkipWhile.UseVisualStyleBackColor = false;
            this.btnSkipWhile.Click += new System.EventHandler(this.btnSkipWhile_Click);
            // 
            // btnConcat
            // 
            this.btnConcat.BackColor = System.Drawing.Color.Azure;
            this.btnConcat.Location = new System.Drawing.Point(165, 4);
            this.btnConcat.Name = "btnConcat";
            this.btnConcat.Size = new System.Drawing.Size(75, 23);
            this.btnConcat.TabIndex = 20;
            this.btnConcat.Text = "Concat";
            this.btnConcat.UseVisualStyleBackColor = false;
            this.btnConcat.Click += new System.EventHandler(this.btnConcat_Click);
            // 
            // btnFirst
            // 
            this.btnFirst.BackColor = System.Drawing.Color.Azure;
            this.btnFirst.Location = new System.Drawing.Point(165, 32);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(75, 23);
            this.btnFirst.TabIndex = 21;
            this.btnFirst.Text = "First";
            this.btnFirst.UseVisualStyleBackColor = false;
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // btnFirstOrDefault
            // 
            this.btnFirstOrDefault.BackColor = System.Drawing.Color.Azure;
            this.btnFirstOrDefault.Location = new System.Drawing.Point(165, 60);
            this.btnFirstOrDefault.Name = "btnFirstOrDefault";
            this.btnFirstOrDefault.Size = new System.Drawing.Size(75, 37);
            this.btnFirstOrDefault.TabIndex = 21;
            this.btnFirstOrDefault.Text = "FirstOrDefault";
            this.btnFirstOrDefault.UseVisualStyleBackColor = false;
            this.btnFirstOrDefault.Click += new System.EventHandler(this.btnFirstOrDefault_Click);
            // 
            // btnLast
            // 
            this.btnLast.BackColor = System.Drawing.Color.Azure;
            this.btnLast.Location = new System.Drawing.Point(165, 102);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(75, 23);
            this.btnLast.TabIndex = 22;
            this.btnLast.Text = "Last";
            this.btnLast.UseVisualStyleBackColor = false;
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // btnLastOrDefault
            // 
            this.btnLastOrDefault.BackColor = System.Drawing.Color.Azure;
            this.btnLastOrDefault.Location = new System.Drawing.Point(165, 130);
            this.btnLastOrDefault.Name = "btnLastOrDefault";
            this.btnLastOrDefault.Size = new System.Drawing.Size(75, 37);
            this.btnLastOrDefault.TabIndex = 22;
            this.btnLastOrDefault.Text = "LastOrDefault";
            this.btnLastOrDefault.UseVisualStyleBackColor = false;
            this.btnLastOrDefault.Click += new System.EventHandler(this.btnLastOrDefault_Click);
            // 
            // btnSingle
            // 
            this.btnSingle.BackColor = System.Drawing.Color.Azure;
            this.btnSingle.Location = new System.Drawing.Point(165, 172);
            this.btnSingle.Name = "btnSingle";
            this.btnSingle.Size = new System.Drawing.Size(75, 23);
            this.btnSingle.TabIndex = 23;
            this.btnSingle.Text = "Single";
            this.btnSingle.UseVisualStyleBackColor = false;
            this.btnSingle.Click += new System.EventHandler(this.btnSingle_Click);
            // 
            // btnSingleOrDefault
            // 
            this.btnSingleOrDefault.BackColor = System.Drawing.Color.Azure;
            this.btnSingleOrDefault.Location = new System.Drawing.Point(165, 200);
            this.btnSingleOrDefault.Name = "btnSingleOrDefault";
            this.btnSingleOrDefault.Size = new System.Drawing.Size(75, 37);
            this.btnSingleOrDefault.TabIndex = 24;
            this.btnSingleOrDefault.Text = "SingleOrDefault";
            this.btnSingleOrDefault.UseVisualStyleBackColor = false;
            this.btnSingleOrDefault.Click += new System.EventHandler(this.btnSingleOrDefault_Click);
            // 
            // btnElementAt
            // 
            this.btnElementAt.BackColor = System.Drawing.Color.Azure;
            this.btnElementAt.Location = new System.Drawing.Point(165, 242);
            this.btnElementAt.Name = "btnElementAt";
            this.btnElementAt.Size = new System.Drawing.Size(75, 23);
            this.btnElementAt.TabIndex = 25;
            this.btnElementAt.Text = "ElementAt";
            this.btnElementAt.UseVisualStyleBackColor = false;
            this.btnElementAt.Click += new System.EventHandler(this.btnElementAt_Click);
            // 
            // btnDefaultEmpty
            // 
            this.btnDefaultEmpty.BackColor = System.Drawing.Color.Azure;
            this.btnDefaultEmpty.Location = new System.Drawing.Point(165, 270);
            this.btnDefaultEmpty.Name = "btnDefaultEmpty";
            this.btnDefaultEmpty.Size = new System.Drawing.Size(75, 37);
            this.btnDefaultEmpty.TabIndex = 26;
            this.btnDefaultEmpty.Text = "DefaultEmpty";
            this.btnDefaultEmpty.UseVisualStyleBackColor = false;
            this.btnDefaultEmpty.Click += new System.EventHandler(this.btnDefaultEmpty_Click);
            // 
            // btnRepeat
            // 
            this.btnRepeat.BackColor = System.Drawing.Color.Azure;
            this.btnRepeat.Location = new System.Drawing.Point(165, 312);
            this.btnRepeat.Name = "btnRepeat";
            this.btnRepeat.Size = new System.Drawing.Size(75, 23);
            this.btnRepeat.TabIndex = 27;
            this.btnRepeat.Text = "Repeat";
            this.btnRepeat.UseVisualStyleBackColor = false;
            this.btnRepeat.Click += new System.EventHandler(this.btnRepeat_Click);
            // 
            // btnRange
            // 
            this.btnRange.BackColor = System.Drawing.Color.Azure;
            this.btnRange.Location = new System.Drawing.Point(165, 340);
            this.btnRange.Name = "btnRange";
            this.btnRange.Size = new System.Drawing.Size(75, 23);
            this.btnRange.TabIndex = 28;
            this.btnRange.Text = "Range";
            this.btnRange.UseVisualStyleBackColor = false;
            this.btnRange.Click += new System.EventHandler(this.btnRange_Click);
            // 
            // btnEmpty
            // 
            this.btnEmpty.BackColor = System.Drawing.Color.Azure;
            this.btnEmpty.Location = new System.Drawing.Point(165, 368);
            this.btnEmpty.Name = "btnEmpty";
            this.btnEmpty.Size = new System.Drawing.Size(75, 23);
            this.btnEmpty.TabIndex = 29;
            this.btnEmpty.Text = "Empty";
            this.btnEmpty.UseVisualStyleBackColor = false;
            this.btnEmpty.Click += new System.EventHandler(this.btnEmpty_Click);
            // 
            // btnDistinct
            // 
            this.btnDistinct.BackColor = System.Drawing.Color.Azure;
            this.btnDistinct.Location = new System.Drawing.Point(165, 395);
            this.btnDistinct.Name = "btnDistinct";
            this.btnDistinct.Size = new System.Drawing.Size(75, 37);
            this.btnDistinct.TabIndex = 30;
            this.btnDistinct.Text = "Distinct";
            this.btnDistinct.UseVisualStyleBackColor = false;
            this.btnDistinct.Click += new System.EventHandler(this.btnDistinct_Click);
            // 
            // btnIntersect
            // 
            this.btnIntersect.BackColor = System.Drawing.Color.Azure;
            this.btnIntersect.Location = new System.Drawing.Point(246, 4);
            this.btnIntersect.Name = "btnIntersect";
            this.btnIntersect.Size = new System.Drawing.Size(75, 23);
            this.btnIntersect.TabIndex = 31;
            this.btnIntersect.Text = "Intersect";
            this.btnIntersect.UseVisualStyleBackColor = false;
            this.btnIntersect.Click += new System.EventHandler(this.btnIntersect_Click);
            // 
            // btnUnion
            // 
            this.btnUnion.BackColor = System.Drawing.Color.Azure;
            this.btnUnion.Location = new System.Drawing.Point(246, 32);
            this.btnUnion.Name = "btnUnion";
            this.btnUnion.Size = new System.Drawing.Size(75, 23);
            this.btnUnion.TabIndex = 32;
            this.btnUnion.Text = "Union";
            this.btnUnion.UseVisualStyleBackColor = false;
            this.btnUnion.Click += new System.EventHandler(this.btnUnion_Click);
            // 
            // btnExcept
            // 
            this.btnExcept.BackColor = System.Drawing.Color.Azure;
            this.btnExcept.Location = new System.Drawing.Point(246, 60);
            this.btnExcept.Name = "btnExcept";
            this.btnExcept.Size = new System.Drawing.Size(75, 37);
            this.btnExcept.TabIndex = 33;
            this.btnExcept.Text = "Except";
            this.btnExcept.UseVisualStyleBackColor = false;
            this.btnExcept.Click += new System.EventHandler(this.btnExcept_Click);
            // 
            // btnAll
            // 
            this.btnAll.BackColor = System.Drawing.Color.Azure;
            this.btnAll.Location = new System.Drawing.Point(246, 102);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(75, 23);
            this.btnAll.TabIndex = 34;
            this.btnAll.Text = "All";
            this.btnAll.UseVisualStyleBackColor = false;
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // btnAny
            // 
            this.btnAny.BackColor = System.Drawing.Color.Azure;
            this.btnAny.Location = new System.Drawing.Point(246, 130);
            this.btnAny.Name = "btnAny";
            this.btnAny.Size = new System.Drawing.Size(75, 37);
            this.btnAny.TabIndex = 35;
            this.btnAny.Text = "Any";
            this.btnAny.UseVisualStyleBackColor = false;
            this.btnAny.Click += new System.EventHandler(this.btnAny_Click);
            // 
            // btnContains
            // 
            this.btnContains.BackColor = System.Drawing.Color.Azure;
            this.btnContains.Location = new System.Drawing.Point(246, 172);
            this.btnContains.Name = "btnContains";
            this.btnContains.Size = new System.Drawing.Size(75, 23);
            this.btnContains.TabIndex = 36;
            this.btnContains.Text = "Contains";
            this.btnContains.UseVisualStyleBackColor = false;
            this.btnContains.Click += new System.EventHandler(this.btnContains_Click);
            // 
            // btnCast
            // 
            this.btnCast.BackColor = System.Drawing.Color.Azure;
            this.btnCast.Location = new System.Drawing.Point(246, 200);
            this.btnCast.Name = "btnCast";
            this.btnCast.Size = new System.Drawing.Size(75, 37);
            this.btnCast.TabIndex = 37;
            this.btnCast.Text = "Cast";
            this.btnCast.UseVisualStyleBackColor = false;
            this.btnCast.Click += new System.EventHandler(this.btnCast_Click);
            // 
            // btnToArray
            // 
            this.btnToArray.BackColor = System.Drawing.Color.Azure;
            this.btnToArray.Location = new System.Drawing.Point(246, 242);
            this.btnToArray.Name = "btnToArray";
            this.btnToArray.Size = new System.Drawing.Size(75, 23);
            this.btnToArray.TabIndex = 38;
            this.btnToArray.Text = "ToArray";
            this.btnToArray.UseVisualStyleBackColor = false;
            this.btnToArray.Click += new System.EventHandler(this.btnToArray_Click);
            // 
            // btnToList
            // 
            this.btnToList.BackColor = System.Drawing.Color.Azure;
            this.btnToList.Location = new System.Drawing.Point(246, 270);
            this.btnToList.Name = "btnToList";
            this.btnToList.Size = new System.Drawing.Size(75, 37);
            this.btnToList.TabIndex = 39;
            this.btnToList.Text = "ToList";
            this.btnToList.UseVisualStyleBackColor = false;
            this.btnToList.Click += new System.EventHandler(this.btnToList_Click);
            // 
            // btnToDictionary
            // 
            this.btnToDictionary.BackColor = System.Drawing.Color.Azure;
            this.btnToDictionary.Location = new System.Drawing.Point(246, 312);
            this.btnToDictionary.Name = "btnToDictionary";
            this.btnToDictionary.Size = new System.Drawing.Size(75, 23);
            this.btnToDictionary.TabIndex = 40;
            this.btnToDictionary.Text = "ToDictionary";
            this.btnToDictionary.UseVisualStyleBackColor = false;
            this.btnToDictionary.Click += new System.EventHandler(this.btnToDictionary_Click);
            // 
            // btnLookup
            // 
            this.btnLookup.BackColor = System.Drawing.Color.Azure;
            this.btnLookup.Location = new System.Drawing.Point(246, 340);
            this.btnLookup.Name = "btnLookup";
            this.btnLookup.Size = new System.Drawing.Size(75, 23);
            this.btnLookup.TabIndex = 41;
            this.btnLookup.Text = "ToLookup";
            this.btnLookup.UseVisualStyleBackColor = false;
            this.btnLookup.Click += new System.EventHandler(this.btnLookup_Click);
            // 
            // btnAsEnum
            // 
            this.btnAsEnum.BackColor = System.Drawing.Color.Azure;
            this.btnAsEnum.Location = new System.Drawing.Point(246, 368);
            this.btnAsEnum.Name = "btnAsEnum";
            this.btnAsEnum.Size = new System.Drawing.Size(75, 23);
            this.btnAsEnum.TabIndex = 41;
            this.btnAsEnum.Text = "AsEnumerable ";
            this.btnAsEnum.UseVisualStyleBackColor = false;
            this.btnAsEnum.Click += new System.EventHandler(this.btnAsEnum_Click);
            // 
            // btnSample
            // 
            this.btnSample.BackColor = System.Drawing.Color.Azure;
            this.btnSample.Location = new System.Drawing.Point(246, 395);
            this.btnSample.Name = "btnSample";
            this.btnSample.Size = new System.Drawing.Size(75, 37);
            this.btnSample.TabIndex = 30;
            this.btnSample.Text = "Sample";
            this.btnSample.UseVisualStyleBackColor = false;
            // 
            // LinqToObjects
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(329, 435);
            this.Controls.Add(this.btnAsEnum);
            this.Controls.Add(this.btnLookup);
            this.Controls.Add(this.btnToDictionary);
            this.Controls.Add(this.btnToList);
            this.Controls.Add(this.btnToArray);
            this.Controls.Add(this.btnCast);
            this.Controls.Add(this.btnContains);
            this.Controls.Add(this.btnAny);
            this.Controls.Add(this.btnAll);
            this.Controls.Add(this.btnExcept);
            this.Controls.Add(this.btnUnion);
            this.Controls.Add(this.btnIntersect);
            this.Controls.Add(this.btnSample);
            this.Controls.Add(this.btnDistinct);
            this.Controls.Add(this.btnEmpty);
            this.Controls.Add(this.btnRange);
            this.Controls.Add(this.btnRepeat);
            this.Controls.Add(this.btnDefaultEmpty);
            this.Controls.Add(this.btnElementAt);
            this.Controls.Add(this.btnSingleOrDefault);
            this.Controls.Add(this.btnSingle);
            this.Controls.Add(this.btnLastOrDefault);
            this.Controls.Add(this.btnLast);
            this.Controls.Add(this.btnFirstOrDefault);
            this.Controls.Add(this.btnFirst);
            this.Controls.Add(this.btnConcat);
            this.Controls.Add(this.btnSkipWhile);
            this.Controls.Add(this.btnSkip);
            this.Controls.Add(this.btnTake);
            this.Controls.Add(this.btnAggregate2);
            this.Controls.Add(this.btnAggregate);
            this.Controls.Add(this.btnAverage2);
            this.Controls.Add(this.btnAverage);
            this.Controls.Add(this.btnMinMax2);
            this.Controls.Add(this.btnMinMax);
            this.Controls.Add(this.btnSum);
            this.Controls.Add(this.btnCount);
            this.Controls.Add(this.btnReverse);
            this.Controls.Add(this.btnThenby);
            this.Controls.Add(this.btnOrderByDescending);
            this.Controls.Add(this.btnOrderBy);
            this.Controls.Add(this.btnGroupBy2);
            this.Controls.Add(this.btnGroupBy);
            this.Controls.Add(this.btnGroupJoin);
            this.Controls.Add(this.btnJoin);
            this.Controls.Add(this.btnSelectMany);
            this.Controls.Add(this.btnSelect2);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.btnOfType);
            this.Controls.Add(this.btnWhere2);
            this.Controls.Add(this.btnWhere);
            this.Controls.Add(this.btnTestArray);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LinqToObjects";
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LINQ to Objects";
            this.ResumeLayout(false);

        }
        #region Restriction
        /// <summary>
        /// Where is deferred, so the EndsWith test runs as the foreach pulls each item. Only "hello
        /// LINQ" ends with that exact casing, so one box appears.
        /// </summary>
        private void btnTestArray_Click(object sender, EventArgs e)
        {
            string[] source = { "hello world", "hello LINQ", "hello Dorvera" };
            IEnumerable<string> result =
                source.Where(item => item.EndsWith("LINQ"));
            foreach (string item in result)
                MessageBox.Show(item);
        }
        /// <summary>
        /// The test is strictly greater than 10. Product 1 at exactly 10 and product 2 at 8 are
        /// excluded, leaving only "product 3" at 12.
        /// </summary>
        private void btnWhere_Click(object sender, EventArgs e)
        {
            List<Product> products = new List<Product>{new Product{Name="product 1",UnitPrice=10},
                                                        new Product{Name="product 2",UnitPrice=8},
                                                        new Product{Name="product 3",UnitPrice=12}};
            IEnumerable<Product> result = products.Where(p => p.UnitPrice > 10);
            foreach (Product p in result)
                MessageBox.Show(p.Name);
        }

        /// <summary>
        /// The index overload passes each element's zero-based position. IDs 0, 2, 3 against
        /// positions 0, 1, 2 match only at position 0, so only "Dorvera" is shown.
        /// </summary>
        private void btnWhere2_Click(object sender, EventArgs e)
        {
            List<Customer> customers = new List<Customer>{new Customer{Name="Dorvera",Family="Calnevia",CustomerID=0},
                                                          new Customer{Name="Sam",Family="Keller",CustomerID=2},
                                                          new Customer{Name="Leo",Family="Brandt",CustomerID=3}};
            IEnumerable<Customer> result = customers.Where<Customer>(
                (p, index) => p.CustomerID == index);
            foreach (var c in result)
                MessageBox.Show(c.Name);
        }

        /// <summary>
        /// An ArrayList holds object, so the string, DateTime and boxed int are mixed in with the
        /// Customer. OfType silently drops elements that are not Customer rather than throwing,
        /// unlike Cast.
        /// </summary>
        private void btnOfType_Click(object sender, EventArgs e)
        {
            ArrayList source = new ArrayList { "Test String 1", new DateTime(2011, 1, 1), 10,new Customer{Name="Dorvera",Family="Calnevia"} };
            IEnumerable<Customer> query = source.OfType<Customer>();
            foreach (Customer cus in query)
                MessageBox.Show(cus.Name+" "+cus.Family);

        }
        #endregion

        #region Projection
        /// <summary>
        /// The identity projection yields the same Customer references in list order, so three
        /// boxes show full names.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            List<Customer> customers = new List<Customer>{new Customer{Name="Dorvera",Family="Calnevia",CustomerID=0},
                                                          new Customer{Name="Sam",Family="Keller",CustomerID=2},
                                                          new Customer{Name="Leo",Family="Brandt",CustomerID=3}};
            IEnumerable<Customer> result = customers.Select(c=>c);
            foreach (var c in result)
                MessageBox.Show(c.Name + " " + c.Family);
        }

        private void btnSelect2_Click(object sender, EventArgs e)
        {
            List<Customer> customers = new List<Customer>{new Customer{Name="Dorvera",Family="Calnevia",CustomerID=0},
                                                          new Customer{Name="Sam",Family="Keller",CustomerID=2},
                                                          new Customer{Name="Leo",Family="Brandt",CustomerID=3}};
            // position is the element's place in the list (0, 1, 2), not CustomerID. Name and
            // Family take their member names from the projected fields.
            var result = customers.Select((p, index)=> new { position = index, p.Name,p.Family });
            foreach (var c in result)
                MessageBox.Show(c.Name + " " + c.Family+",Position= "+c.position);
        }


        /// <summary>
        /// Where keeps only the Calnevia customer; SelectMany then flattens that customer's
        /// filtered orders into one sequence of anonymous rows. Of orders dated 2010 and 2011, only
        /// order 2 passes Year &gt; 2010, so the single result is "Calnevia 2".
        /// </summary>
        private void btnSelectMany_Click(object sender, EventArgs e)
        {
            List<Customer> customers = new List<Customer>{new Customer{Name="Dorvera",Family="Calnevia",CustomerID=0},
                                                          new Customer{Name="Sam",Family="Keller",CustomerID=2},
                                                          new Customer{Name="Leo",Family="Brandt",CustomerID=3}};

            List<Order> orders = new List<Order> {new Order{ OrderID=1, OrderDate=new DateTime(2010, 1, 1)},
                                                new Order{ OrderID=2, OrderDate= new DateTime(2011, 1, 1)} };

            // Only customers[0] gets an Orders list. This is enough because the other customers
            // never pass the Family filter, so their null Orders are never read.
            customers[0].Orders = orders;

            var result = customers.Where(c => c.Family == "Calnevia").
                SelectMany(c => c.Orders.Where(o => o.OrderDate.Year > 2010).Select(o => new { c.Family, o.OrderID }));
            foreach (var rn in result)
                MessageBox.Show(rn.Family+ " "+rn.OrderID);
        }

        #endregion

        #region Joining
        /// <summary>
        /// Join is an inner join. Leo (ID 2) has no order and is dropped, leaving two rows in
        /// customer order. TotalOrder shows 0 because no order sets Total.
        /// </summary>
        private void btnJoin_Click(object sender, EventArgs e)
        {
            List<Customer> customers = new List<Customer> { new Customer { Name = "Dorvera", Family = "Calnevia", CustomerID = 0 },
                                                            new Customer { Name = "Sam", Family = "Keller", CustomerID = 1 },
                                                            new Customer { Name = "Leo", Family = "Brandt", CustomerID =2 } };
            List<Order> orders = new List<Order> { new Order { CustomerID = 0, OrderID = 1, OrderDate = new DateTime(2010, 1, 1) },
                                                   new Order { CustomerID = 1, OrderID = 2, OrderDate= new DateTime(2011, 1, 1) } };
            var result = customers.Join(orders, c => c.CustomerID, o => o.CustomerID,
                (c, o) => new { FullName = c.Name + " " + c.Family, CustomerID = c.CustomerID, OrderDate = o.OrderDate, TotalOrder = o.Total });
            foreach (var rn in result)
                MessageBox.Show(rn.FullName + " ,ID= " + rn.CustomerID + " ,Order Date= " + rn.OrderDate + " ,Total Order=" + rn.TotalOrder);

        }
        /// <summary>
        /// Unlike Join, GroupJoin yields every customer, each with its possibly empty sequence of
        /// matching orders. Here ID 0 gets orders 0 and 4, ID 1 gets 1 and 3, and ID 2 gets 2. ID 3
        /// gets none, so only its name box appears. CustomerName carries the Family value.
        /// </summary>
        private void btnGroupJoin_Click(object sender, EventArgs e)
        {
            List<Customer> customers = new List<Customer>{ new Customer { Name = "Dorvera", Family = "Calnevia", CustomerID = 0 },
                                                           new Customer { Name = "Sam", Family = "Keller", CustomerID = 1 },
                                                           new Customer { Name = "Leo", Family = "Brandt", CustomerID = 2 },
                                                           new Customer{ Name="Leo",Family="Brandt",CustomerID=3}
                                                        };
            List<Order> orders = new List<Order> { new Order { CustomerID = 0, OrderID = 0 },
                                                   new Order { CustomerID = 1, OrderID = 1 },
                                                   new Order { CustomerID = 2, OrderID = 2 },
                                                   new Order { CustomerID = 1, OrderID = 3 },
                                                   new Order { CustomerID = 0, OrderID = 4 }
                                                };
            var queryResult =
                customers.GroupJoin(orders, c => c.CustomerID, o => o.CustomerID,
                                    (c, q1) => new { CustomerName = c.Family, orders = q1 });
            foreach (var item in queryResult)
            {
                MessageBox.Show(item.CustomerName + ", Orders = ");
                foreach (Order o in item.orders)
                    MessageBox.Show("order ID={" + o.OrderID + "}");
            }

        }
        #endregion

        #region Grouping
        /// <summary>
        /// Groups come out in order of each key's first appearance: iran (Dorvera, Leo), then
        /// england (Sam), then india (Leo). Members keep their source order within each group.
        /// </summary>
        private void btnGroupBy_Click(object sender, EventArgs e)
        {
            List<Customer> customers = new List<Customer>{ new Customer { Name = "Dorvera", Family = "Calnevia", Country = "iran", CustomerID = 0 },
                                                           new Customer { Name = "Sam", Family = "Keller", Country = "england", CustomerID = 1 },
                                                           new Customer { Name = "Leo", Family = "Brandt", Country = "india", CustomerID = 2 },
                                                           new Customer { Name="Leo",Family="Brandt" ,Country="iran", CustomerID= 3 }
                                                         };
            var query = customers.GroupBy(c => c.Country);
            foreach (var grouping in query)
            {
                MessageBox.Show(grouping.Key);
                foreach (Customer c in grouping)
                {
                    MessageBox.Show(c.Name);
                }
            }
        }
        /// <summary>
        /// Query syntax over the same GroupBy, projecting each group to its key and element count.
        /// The result reads 2 for iran, 1 for england and 1 for india.
        /// </summary>
        private void btnGroupBy2_Click(object sender, EventArgs e)
        {
            List<Customer> customers = new List<Customer>{ new Customer { Name = "Dorvera", Family = "Calnevia", Country = "iran", CustomerID = 0 },
                                                           new Customer { Name = "Sam", Family = "Keller", Country = "england", CustomerID = 1 },
                                                           new Customer { Name = "Leo", Family = "Brandt", Country = "india", CustomerID = 2 },
                                                           new Customer { Name="Leo",Family="Brandt" ,Country="iran", CustomerID= 3 }
                                                         };
            var queryResult =
            from cc in customers.GroupBy(c => c.Country)
            select new
            {
                Country = cc.Key,
                Count = cc.Count()
            };
            foreach (var group in queryResult)
            {
                MessageBox.Show(group.Count + " Customer from " + group.Country);
            }
        }

        #endregion

        #region Ordering
        /// <summary>
        /// OrderBy is a stable sort, so the two Brandt rows keep their list order (Leo before
        /// pedram). The families shown are Brandt, Brandt, Calnevia, Keller.
        /// </summary>
        private void btnOrderBy_Click(object sender, EventArgs e)
        {
            List<Customer> customers = new List<Customer>{ new Customer { Name = "Dorvera", Family = "Calnevia", Country = "iran", CustomerID = 0 },
                                                           new Customer { Name = "Sam", Family = "Keller", Country = "england", CustomerID = 1 },
                                                           new Customer { Name = "Leo", Family = "Brandt", Country = "india", CustomerID = 2 },
                                                           new Customer { Name="pedram",Family="Brandt" ,Country="iran", CustomerID= 3 }
            };
            var query = customers.OrderBy(c=>c.Family);
            foreach (var customer in query)       
                    MessageBox.Show(customer.Family);
            
        }
        private void btnOrderByDescending_Click(object sender, EventArgs e)
        {
            List<Customer> customers = new List<Customer>{ new Customer { Name = "Dorvera", Family = "Calnevia", Country = "iran", CustomerID = 0 },
                                                           new Customer { Name = "Sam", Family = "Keller", Country = "england", CustomerID = 1 },
                                                           new Customer { Name = "Leo", Family = "Brandt", Country = "india", CustomerID = 2 },
                                                           new Customer { Name="akbar",Family="akbarpoor" ,Country="iran", CustomerID= 3 }
            };
            // Default string comparison is culture-aware, so the lowercase family sorts among the
            // others alphabetically rather than after the uppercase ones. Descending gives Keller,
            // Calnevia, Brandt, akbarpoor.
            var query = customers.OrderByDescending(c => c.Family);
            foreach (var customer in query)
                MessageBox.Show(customer.Family);
        }
        private void btnThenby_Click(object sender, EventArgs e)
        {
            List<Customer> customers = new List<Customer>{ new Customer { Name = "Dorvera", Family = "Calnevia", Country = "iran", CustomerID = 0 },
                                                           new Customer { Name = "Sam", Family = "Keller", Country = "england", CustomerID = 1 },
                                                           new Customer { Name = "Leo", Family = "Brandt", Country = "india", CustomerID = 2 },
                                                           new Customer { Name="akbar",Family="akbarpoor" ,Country="iran", CustomerID= 3 }
            };
            // ThenBy only breaks ties in Name, and the names here are all different. The sort is
            // by Name (akbar, Dorvera, Leo, Sam), but the families are what is displayed.
            var query = customers.OrderBy(c=>c.Name).ThenBy(c => c.Family);
            foreach (var customer in query)
                MessageBox.Show(customer.Family);
        }
        /// <summary>
        /// Stable ascending order gives Brandt(Leo), Brandt(Sam), Calnevia, Keller. Reverse must
        /// buffer the whole sorted sequence before yielding, and shows Keller, Calnevia, Brandt,
        /// Brandt.
        /// </summary>
        private void btnReverse_Click(object sender, EventArgs e)
        {
            List<Customer> customers = new List<Customer>{ new Customer { Name = "Dorvera", Family = "Calnevia", Country = "iran", CustomerID = 0 },
                                                           new Customer { Name = "Sam", Family = "Keller", Country = "england", CustomerID = 1 },
                                                           new Customer { Name = "Leo", Family = "Brandt", Country = "india", CustomerID = 2 },
                                                           new Customer { Name="Sam",Family="Brandt" ,Country="iran", CustomerID= 3 }
                                                         };
            var query = customers.OrderBy(c => c.Family);
            foreach (var customer in query.Reverse())
                MessageBox.Show(customer.Family);
        }
        #endregion

        #region Aggregation
        /// <summary>
        /// On a List, Count() uses the collection's own count instead of iterating, and gives 4.
        /// </summary>
        private void btnCount_Click(object sender, EventArgs e)
        {
            List<Customer> customers = new List<Customer>{ new Customer { Name = "Dorvera", Family = "Calnevia", Country = "iran", CustomerID = 0 },
                                                           new Customer { Name = "Sam", Family = "Keller", Country = "england", CustomerID = 1 },
                                                           new Customer { Name = "Leo", Family = "Brandt", Country = "india", CustomerID = 2 },
                                                           new Customer { Name="Sam",Family="Brandt" ,Country="iran", CustomerID= 3 }
                                                         };
            MessageBox.Show(customers.Count().ToString());
        }
        /// <summary>
        /// 5 + 3 + 8 + 9 + 1 + 7 = 33. Int sums are checked, so an overflowing total throws
        /// OverflowException rather than wrapping; an empty array gives 0.
        /// </summary>
        private void btnSum_Click(object sender, EventArgs e)
        {
            int[] arr = { 5, 3, 8, 9, 1, 7 };
            int sum = arr.Sum();
            MessageBox.Show("Total of all Numbers : " + sum.ToString());
        }
        /// <summary>
        /// Gives Min = 1 and Max = 9. On an empty int array both Min and Max throw
        /// InvalidOperationException.
        /// </summary>
        private void btnMinMax_Click(object sender, EventArgs e)
        {
            int[] arr = { 5, 3, 8, 9, 1, 7 };
            int max = arr.Max();
            int min = arr.Min();
            MessageBox.Show("Min = " + min + " and Max = "+max);
        }
        /// <summary>
        /// The join is deferred, so the foreach, Max and Min each rerun it over the four orders.
        /// Max is 1200 and Min is 200.
        /// </summary>
        private void btnMinMax2_Click(object sender, EventArgs e)
        {
            List<Customer> customers = new List<Customer>{ new Customer { Name = "Dorvera", Family = "Calnevia", Country = "iran", CustomerID = 0 } };
            List<Order> orders = new List<Order> { new Order { CustomerID = 0, Total = 1000 },
                                                   new Order { CustomerID = 0, Total = 1200 },
                                                   new Order { CustomerID = 0, Total = 200 },
                                                   new Order { CustomerID = 0, Total = 500 } 
                                                 };
            var aggregateQuery = customers.Join(orders, c => c.CustomerID, o => o.CustomerID,
                 (c, o) => new { CustomerID = c.CustomerID, CustomerName = c.Family, Total = o.Total });
            foreach (var item in aggregateQuery)
            {
                MessageBox.Show(item.Total.ToString());
            }
            MessageBox.Show(aggregateQuery.Max(c => c.Total).ToString());
            MessageBox.Show(aggregateQuery.Min(c => c.Total).ToString());

        }
        /// <summary>
        /// Average of ints returns a double, so 33 / 6 gives 5.5 rather than a truncated 5. An
        /// empty array would throw InvalidOperationException.
        /// </summary>
        private void btnAverage_Click(object sender, EventArgs e)
        {
            int[] arr = { 5, 3, 8, 9, 1, 7 };
            var average = arr.Average();
            MessageBox.Show("Average = "+ average);
        }
        /// <summary>
        /// Average over decimal Totals gives (1000 + 1200 + 200 + 500) / 4 = 725.
        /// </summary>
        private void btnAverage2_Click(object sender, EventArgs e)
        {
            List<Customer> customers = new List<Customer>{ new Customer { Name = "Dorvera", Family = "Calnevia", Country = "iran", CustomerID = 0 } };
            List<Order> orders = new List<Order> { new Order { CustomerID = 0, Total = 1000 },
                                                   new Order { CustomerID = 0, Total = 1200 },
                                                   new Order { CustomerID = 0, Total = 200 },
                                                   new Order { CustomerID = 0, Total = 500 } 
                                                 };
            var aggregateQuery = customers.Join(orders, c => c.CustomerID, o => o.CustomerID,
                 (c, o) => new { CustomerID = c.CustomerID, CustomerName = c.Family, Total = o.Total });
            MessageBox.Show(aggregateQuery.Average(c => c.Total).ToString());

        }
        /// <summary>
        /// Without a seed, the first element starts the accumulator: 1+1=2, +2=4, +3=7, +5=12,
        /// +8=20, +13=33. The assignment to counter only sets the lambda parameter; the expression
        /// value is what carries forward. An empty list would throw InvalidOperationException.
        /// </summary>
        private void btnAggregate_Click(object sender, EventArgs e)
        {
            List<int> numbers = new List<int>() { 1, 1, 2, 3, 5, 8, 13 };
            var result = numbers.Aggregate((counter, listItem) => counter = counter + listItem);
            MessageBox.Show("Aggregate count is: " + result);
        }
        /// <summary>
        /// Each step puts the next word in front of the accumulated text: "the", then "quick the",
        /// then "brown quick the". The final result has the words in reverse order. Split on single
        /// spaces would produce empty entries if the sentence held double spaces.
        /// </summary>
        private void btnAggregate2_Click(object sender, EventArgs e)
        {
            string sentence = "the quick brown fox jumps over the lazy dog";
            string[] words = sentence.Split(' ');
            var result = words.Aggregate((workingSentence, next) => next + " " + workingSentence);
            MessageBox.Show(result);
        }
        #endregion

        #region Partitioning
        /// <summary>
        /// str starts null, and string concatenation treats null as empty. Take(5) yields 1, 1, 2,
        /// 3, 5, so the text ends with a trailing ", ". Asking for more than the list holds just
        /// returns everything.
        /// </summary>
        private void btnTake_Click(object sender, EventArgs e)
        {
            string str = null;
            List<int> numbers = new List<int>() { 1, 1, 2, 3, 5, 8, 13 };
            var result = numbers.Take(5);
            foreach (var item in result)
            {
                str += item+", ";
            }
            MessageBox.Show(str);
        }
        /// <summary>
        /// Skip(5) drops 1, 1, 2, 3, 5 and yields "8, 13, ". Skipping past the end yields nothing,
        /// leaving str null.
        /// </summary>
        private void btnSkip_Click(object sender, EventArgs e)
        {
            string str = null;
            List<int> numbers = new List<int>() { 1, 1, 2, 3, 5, 8, 13 };
            var result = numbers.Skip(5);
            foreach (var item in result)
            {
                str += item + ", ";
            }
            MessageBox.Show(str);
        }
        /// <summary>
        /// Skipping stops at the first element where value &gt; index fails and never resumes. The
        /// checks run 1&gt;0 skip, 3&gt;1 skip, then 2&gt;2 fails, so the output is "2, 3, 5, 8,
        /// 13, ".
        /// </summary>
        private void btnSkipWhile_Click(object sender, EventArgs e)
        {
            string str = null;
            List<int> numbers = new List<int>() { 1, 3, 2, 3, 5, 8, 13 };
            var result = numbers.SkipWhile((s, index) => s > index);
            foreach (var item in result)
            {
                str += item + ", ";
            }
            MessageBox.Show(str);
        }
        #endregion

        #region Set
        /// <summary>
        /// Concat keeps duplicates and order, appending the second list after the first: "1, 3, 2,
        /// 3, 5, 8, 13, 16, 20, 25, ".
        /// </summary>
        private void btnConcat_Click(object sender, EventArgs e)
        {
            string str = null;
            List<int> numbers = new List<int>() { 1, 3, 2, 3, 5, 8, 13 };
            List<int> numbers2 = new List<int>() { 16, 20, 25 };
            IEnumerable<int> c = numbers.Concat(numbers2);
            foreach (var item in c)
                str += item + ", ";
            MessageBox.Show(str);
        }
        #endregion

        #region Tests for Elements
        /// <summary>
        /// Returns 1; on an empty list First throws InvalidOperationException.
        /// </summary>
        private void btnFirst_Click(object sender, EventArgs e)
        {
            List<int> numbers = new List<int>() { 1, 3, 2, 3, 5, 8, 13 };
            int first = numbers.First();
            MessageBox.Show(first.ToString());
        }
        /// <summary>
        /// Returns 1 here. On an empty list it returns 0, which cannot be told apart from a real
        /// leading 0.
        /// </summary>
        private void btnFirstOrDefault_Click(object sender, EventArgs e)
        {
            List<int> numbers = new List<int>() { 1, 3, 2, 3, 5, 8, 13 };
            int first = numbers.FirstOrDefault();
            MessageBox.Show(first.ToString());
        }
        /// <summary>
        /// Returns 13; on an empty list Last throws InvalidOperationException.
        /// </summary>
        private void btnLast_Click(object sender, EventArgs e)
        {
            List<int> numbers = new List<int>() { 1, 3, 2, 3, 5, 8, 13 };
            int lst = numbers.Last();
            MessageBox.Show(lst.ToString());
        }
        /// <summary>
        /// Returns 13; on an empty list it returns 0 instead of throwing.
        /// </summary>
        private void btnLastOrDefault_Click(object sender, EventArgs e)
        {
            List<int> numbers = new List<int>() { 1, 3, 2, 3, 5, 8, 13 };
            int lst = numbers.LastOrDefault();
            MessageBox.Show(lst.ToString());
        }
        /// <summary>
        /// Exactly one element equals 5, so 5 is returned. Single throws if nothing matches or if
        /// several do; the predicate c == 3 would throw because 3 appears twice.
        /// </summary>
        private void btnSingle_Click(object sender, EventArgs e)
        {
            List<int> numbers = new List<int>() { 1, 3, 2, 3, 5, 8, 13 };
            int num = numbers.Single(c => c == 5);
            MessageBox.Show(num.ToString());
        }
        /// <summary>
        /// Returns 2. No match would give 0, but more than one match still throws
        /// InvalidOperationException.
        /// </summary>
        private void btnSingleOrDefault_Click(object sender, EventArgs e)
        {
            List<int> numbers = new List<int>() { 1, 3, 2, 3, 5, 8, 13 };
            int num = numbers.SingleOrDefault(c => c == 2);
            MessageBox.Show(num.ToString());
        }
        /// <summary>
        /// The index is zero-based, so position 4 of 1, 3, 2, 3, 5 is 5. An index outside the list
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        private void btnElementAt_Click(object sender, EventArgs e)
        {
            List<int> numbers = new List<int>() { 1, 3, 2, 3, 5, 8, 13 };
            int num = numbers.ElementAt(4);
            MessageBox.Show(num.ToString());
        }
        /// <summary>
        /// The first sequence is non-empty, so DefaultIfEmpty passes both rows through (Calnevia,
        /// Van Dalen). On an empty sequence it would yield a single null here, and item.Family
        /// would then throw.
        /// </summary>
        private void btnDefaultEmpty_Click(object sender, EventArgs e)
        {
            List<Customer> customers = new List<Customer>{ new Customer { Name = "Dorvera", Family = "Calnevia", Country = "iran", CustomerID = 0 },
                                                           new Customer { Name = "Tom", Family = "Van Dalen", Country = "iran", CustomerID = 1 } };
            var result = customers.Select(c => new { c.CustomerID, c.Family });
            foreach (var item in result.DefaultIfEmpty())
                MessageBox.Show("Family : " + item.Family);
            // Supplied as the fallback, so the empty list below yields this one object and shows
            // "Default Name".
            Customer def = new Customer { Family = "Default Name", CustomerID = 2 };
            List<Customer> cus = new List<Customer>();
            foreach (var item in cus.DefaultIfEmpty(def))
                MessageBox.Show("Family : " + item.Family);

        }
        #endregion

        #region Generation
        /// <summary>
        /// Repeat yields the same c1 reference four times rather than four copies; Count()
        /// enumerates them and gives 4.
        /// </summary>
        private void btnRepeat_Click(object sender, EventArgs e)
        {
            Customer c1 = new Customer { Name = "Tom", Family = "VanDalen", Country = "iran", CustomerID=1 };
            IEnumerable<Customer> customers = Enumerable.Repeat(c1, 4);
            MessageBox.Show(customers.Count().ToString());
        }
        /// <summary>
        /// The arguments are a start and a count, not an end, so (1, 5) yields 1 through 5: "1, 2,
        /// 3, 4, 5, ".
        /// </summary>
        private void btnRange_Click(object sender, EventArgs e)
        {
            string str = null;
            IEnumerable<int> query = Enumerable.Range(1, 5);
            foreach (int item in query)
                str += item + ", ";
            MessageBox.Show(str);
        }
        private void btnEmpty_Click(object sender, EventArgs e)
        {
            
            IEnumerable<Order> query = Enumerable.Empty<Order>();
            MessageBox.Show("Empty emptyOrder Created.");
        }
        /// <summary>
        /// Distinct keeps the first occurrence of each value in source order: 1, 3, 2, 8, 13.
        /// </summary>
        private void btnDistinct_Click(object sender, EventArgs e)
        {
            List<int> numbers = new List<int>() { 1, 3, 2, 3, 1, 8, 13 };
            IEnumerable<int> NoDuplicates = numbers.Distinct();
            foreach (int n in NoDuplicates)
                MessageBox.Show(n.ToString());
        }
        #endregion

        #region Set Operations
        /// <summary>
        /// Yields the distinct values of the first list that also occur in the second, in
        /// first-list order: 1 and 3.
        /// </summary>
        private void btnIntersect_Click(object sender, EventArgs e)
        {
            List<int> numbers = new List<int>() { 1, 3, 2, 3, 1, 8, 13 };
            List<int> numbers2 = new List<int>() { 1, 5, 7, 3, 1, 6 };
            IEnumerable<int> intersect =  numbers.Intersect(numbers2);
            foreach (int item in intersect)
                MessageBox.Show(item.ToString());
            
        }
        /// <summary>
        /// Yields distinct values from the first list, then values from the second not yet seen: 1,
        /// 3, 2, 8, 13, 5, 7, 6.
        /// </summary>
        private void btnUnion_Click(object sender, EventArgs e)
        {
            List<int> numbers = new List<int>() { 1, 3, 2, 3, 1, 8, 13 };
            List<int> numbers2 = new List<int>() { 1, 5, 7, 3, 1, 6 };
            IEnumerable<int> union = numbers.Union(numbers2);
            foreach (int item in union)
                MessageBox.Show(item.ToString());

        }
        /// <summary>
        /// Yields the distinct values of the first list that do not occur in the second: 2, 8, 13.
        /// </summary>
        private void btnExcept_Click(object sender, EventArgs e)
        {
            List<int> numbers = new List<int>() { 1, 3, 2, 3, 1, 8, 13 };
            List<int> numbers2 = new List<int>() { 1, 5, 7, 3, 1, 6 };
            IEnumerable<int> except = numbers.Except(numbers2);
            foreach (int item in except)
                MessageBox.Show(item.ToString());

        }
        #endregion

        #region Quantifiers
        /// <summary>
        /// All stops at the first failing element. Here the leading 1 is odd, so the result is
        /// False; an empty list would give True.
        /// </summary>
        private void btnAll_Click(object sender, EventArgs e)
        {
            List<int> numbers = new List<int>() { 1, 3, 2, 3, 1, 8, 13 };
            bool all = numbers.All(c => c % 2 == 0);
            MessageBox.Show(all.ToString());
        }
        /// <summary>
        /// Any stops at the first match. It checks 1 and 3, then finds 2 even and returns True; an
        /// empty list would give False.
        /// </summary>
        private void btnAny_Click(object sender, EventArgs e)
        {
            List<int> numbers = new List<int>() { 1, 3, 2, 3, 1, 8, 13 };
            bool any = numbers.Any(c => c % 2 == 0);
            MessageBox.Show(any.ToString());
        }
        /// <summary>
        /// On a List the instance Contains method is chosen over the LINQ extension; 2 is present,
        /// so True.
        /// </summary>
        private void btnContains_Click(object sender, EventArgs e)
        {
            List<int> numbers = new List<int>() { 1, 3, 2, 3, 1, 8, 13 };
            bool cont = numbers.Contains(2);
            MessageBox.Show(cont.ToString());
        }
        #endregion

        #region Conversion Operators
        /// <summary>
        /// Cast unboxes each element as the foreach reads it, so 1 + 2 + 3 gives 6. Any element
        /// that is not a boxed int would throw InvalidCastException at that point, not when Cast is
        /// called.
        /// </summary>
        private void btnCast_Click(object sender, EventArgs e)
        {
            int sum = 0;
            ArrayList numbers = new ArrayList() { 1, 2, 3 };
            IEnumerable<int> query = numbers.Cast<int>();
            foreach (int item in query)
                sum += item;
            MessageBox.Show(sum.ToString());
            
        }
        /// <summary>
        /// ToArray copies the current contents, so later changes to the list do not reach the
        /// array. All eight values, duplicates included, are shown.
        /// </summary>
        private void btnToArray_Click(object sender, EventArgs e)
        {
            List<int> numbers = new List<int>() { 1, 3, 2, 3, 3, 1, 8, 13 };
            int[] array = numbers.ToArray();
            foreach (int item in array)
                MessageBox.Show(item.ToString());

        }
        /// <summary>
        /// ToList builds a new List from the array's eight values, keeping duplicates and order.
        /// </summary>
        private void btnToList_Click(object sender, EventArgs e)
        {
            int[] numbers = new int[] { 1, 3, 2, 3, 3, 1, 8, 13 };
            List<int> list = numbers.ToList();
            foreach (int item in list)
                MessageBox.Show(item.ToString());
        }
        /// <summary>
        /// Keys come from Name and values from Score. A repeated Name would make ToDictionary throw
        /// ArgumentException.
        /// </summary>
        private void btnToDictionary_Click(object sender, EventArgs e)
        {
            var scoreRecords = new[] { new { Name = "Alice", Score = 50 },
          new { Name = "Bob" , Score = 40}, 
          new { Name = "Cathy", Score = 45} };
            var scoreRecordsDict = scoreRecords.ToDictionary(sr => sr.Name, sr => sr.Score);
            foreach (KeyValuePair<string, int> kvp in scoreRecordsDict)
            {
                MessageBox.Show("Key = " + kvp.Key + ", Value = " + kvp.Value);
            }
        }
        private void btnLookup_Click(object sender, EventArgs e)
        {
            List<Customer> customers = new List<Customer>{ new Customer { Name = "Dorvera", Family = "Calnevia", Country = "iran", CustomerID = 0 },
                                                           new Customer { Name = "Sam", Family = "Keller", Country = "england", CustomerID = 1 },
                                                           new Customer { Name = "Leo", Family = "Brandt", Country = "india", CustomerID = 2 },
                                                           new Customer { Name="akbar",Family="akbarpoor" ,Country="iran", CustomerID= 3 }
                                                        };
            // The key is the first character of Family, compared case-sensitively: 'C', 'K', 'B',
            // 'a'. An empty Family would make Substring throw ArgumentOutOfRangeException, and a
            // null one NullReferenceException.
            ILookup<char, string> names = customers.ToLookup(p => Convert.ToChar(p.Family.Substring(0, 1))
                                              , p => p.Family + " " + p.Name);
            // Each grouping holds every value sharing a key, so two families with the same first
            // letter would land together instead of clashing as in ToDictionary. Here each of the
            // four keys holds one "Family Name" string.
            foreach (IGrouping<char, string> i in names)
            {
                MessageBox.Show(i.Key.ToString());
                foreach (String s in i)
                    MessageBox.Show(s);
            }
        }
        /// <summary>
        /// On a List, AsEnumerable only changes the static type to IEnumerable of Customer, so
        /// Select binds to the LINQ extension. The four families come out in list order.
        /// </summary>
        private void btnAsEnum_Click(object sender, EventArgs e)
        {
            List<Customer> customers = new List<Customer>{ new Customer { Name = "Dorvera", Family = "Calnevia", Country = "iran", CustomerID = 0 },
                                                           new Customer { Name = "Sam", Family = "Keller", Country = "england", CustomerID = 1 },
                                                           new Customer { Name = "Leo", Family = "Brandt", Country = "india", CustomerID = 2 },
                                                           new Customer { Name="akbar",Family="akbarpoor" ,Country="iran", CustomerID= 3 }
            };

            IEnumerable<string> rslt = customers.AsEnumerable<Customer>().Select(Custom => Custom.Family);
            foreach (string n in rslt)
            {
                MessageBox.Show("Customer Family: " + n);
            }
        }
        #endregion

    }
}
