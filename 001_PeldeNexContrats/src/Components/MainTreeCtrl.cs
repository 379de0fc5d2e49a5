/*
 * Shows the records of the current file (AppLib.AppData.Id_File) as a tree under six fixed roots:
 * Localisations, Catégories, Personnes physiques, Personnes morales, Statuts and Tous, all read
 * from SQLite through DB.Connection. CreateTree must run first: it registers keyed icons, adds the
 * roots with Name "-1" and fills the grouping branches. Every node keeps its database Id in Name
 * and its kind in a Tag string ("location", "category", "status", "people_physical",
 * "people_corporation", "all" or "item"). Item nodes are not loaded up front. Selecting or
 * expanding a node calls UpdateItemsInNodes, which queries the ITEM rows for each grouping child
 * and syncs their item children by adding, relabelling and pruning. Public refresh and delete
 * methods keep the tree in step after edits, and choosing an item node raises SelectItem with its
 * Id.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SQLite;

using DataBaseLib;

namespace PeldeNex.Contrats.Components
{
    public partial class MainTreeCtrl : UserControl
    {
        #region Evenement SelectItem
        /// <summary>
        /// Event data for SelectItem. Id is the item's database Id, parsed from the selected node's
        /// Name.
        /// </summary>
        public class CtrlEventArgs : EventArgs
        {
            /// <summary>
            /// Set once by the constructor and only exposed through the read-only Id property.
            /// </summary>
            private int _Id;

            public CtrlEventArgs( int Id )
            {
                this._Id = Id;
            }

            public int Id
            {
                get { return _Id; }
            }
        }
        /// <summary>
        /// Raised through OnSelectItem, which TreeView_AfterSelect calls only for "item" nodes
        /// whose Name parses to an Id other than -1.
        /// </summary>
        public delegate void SelectItemEventHandler( object sender, CtrlEventArgs e );
        public event SelectItemEventHandler SelectItem;
        /// <summary>
        /// Does nothing when no handler is attached; otherwise passes this control as the sender.
        /// </summary>
        protected virtual void OnSelectItem( CtrlEventArgs e )
        {
            if( SelectItem != null )
            {
                SelectItem( this, e );
            }
        }
        #endregion

        /// <summary>
        /// Kind of grouping branch, derived from a root node's Tag by NodeTypeFromTag.
        /// AddItemsInNode uses it to choose which ITEM column filters the query. None and All both
        /// add no filter, so such a branch lists every item of the file.
        /// </summary>
        public enum TreeNodeType
        {
            None,
            All,
            Location,
            Category,
            PhysicalPeople,
            CorporationPeople,
            Status
        }

        public SQLiteConnection DBConnection = new SQLiteConnection();
        public int Id_File = -1;
        public int Id_Ref = -1;

        /// <summary>
        /// Shared scratch list for AddItemsInNode. It is cleared on every call and collects the
        /// item Ids the last query returned, so stale item children can be pruned. The location,
        /// category, people and status updaters use their own local lists of the same name instead.
        /// </summary>
        private List<int> IdList = new List<int>();

        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set { _ReadOnly = value; }
        }
        private bool _ReadOnly = false;


        /// <summary>
        /// CreateTree disables the control while it rebuilds and then restores Enabled from this
        /// value. A host that set it to false therefore keeps the control disabled after a rebuild.
        /// </summary>
        public bool EnabledCtrl
        {
            get { return _EnabledCtrl; }
            set 
            {
                _EnabledCtrl = value;
                this.Enabled = value;
            }
        }
        private bool _EnabledCtrl = true;


        /// <summary>
        /// InitializeComponent has to run before the scale call so the child controls and the
        /// components container already exist. The style flags turn on double-buffered painting,
        /// and ResizeRedraw repaints the whole control on each size change.
        /// </summary>
        public MainTreeCtrl()
        {
            InitializeComponent();

            this.SetStyle( ControlStyles.OptimizedDoubleBuffer, true );
            this.SetStyle( ControlStyles.DoubleBuffer, true );
            this.SetStyle( ControlStyles.AllPaintingInWmPaint, true );
            this.SetStyle( ControlStyles.UserPaint, true );

            this.SetStyle( ControlStyles.ResizeRedraw, true );

            GfxLib.Screen.Scale.Factor.Controls.Set( this.Controls, components );
        }

        /// <summary>
        /// Scaling is applied once on load, after the base handler, by passing the designer row
        /// height, indent and icon size through GfxLib.Screen.Scale.Factor.
        /// </summary>
        protected override void OnLoad( EventArgs e )
        {
            base.OnLoad( e );

            TreeView.ItemHeight = GfxLib.Screen.Scale.Factor.ToInt( TreeView.ItemHeight );
            TreeView.Indent = GfxLib.Screen.Scale.Factor.ToInt( TreeView.Indent );

            ImgList_Icon.ImageSize = GfxLib.Screen.Scale.Factor.ToSize( ImgList_Icon.ImageSize );
        }

        protected override void OnResize( EventArgs e )
        {
            base.OnResize( e );
        }

        private void ControlsState()
        {
        }

        #region Opening menu contextuel
        /// <summary>
        /// Adjusts the menu to the selected node just before it shows. With no selection, the
        /// collapse entry and its separator are hidden, and the duplicate entries keep whatever
        /// visibility they had at the last opening. Collapse is offered only on an expanded node.
        /// </summary>
        private void ContextMenu_Opening( object sender, System.ComponentModel.CancelEventArgs e )
        {
            #region Clic droit sur un item de l'arborescence
            if( TreeView.SelectedNode == null )
            {
                MenuStrip_Sep1.Visible = false;
                MenuStrip_Collapse.Visible = false;
            }
            else
            {
                if( TreeView.SelectedNode.IsExpanded )
                {
                    MenuStrip_Sep1.Visible = true;
                    MenuStrip_Collapse.Visible = true;
                }
                else
                {
                    MenuStrip_Sep1.Visible = false;
                    MenuStrip_Collapse.Visible = false;
                }

                // Duplication applies to a single record, so it is offered only on "item" nodes;
                // group and root nodes hide it.
                if( TreeView.SelectedNode.Tag.ToString() == "item" )
                {
                    MenuStrip_Sep_Duplicate.Visible = true;
                    MenuStrip_Duplicate.Visible = true;
                }
                else
                {
                    MenuStrip_Sep_Duplicate.Visible = false;
                    MenuStrip_Duplicate.Visible = false;
                }
            }
            #endregion
        }
        #endregion

        #region Expande/Réduit tout l'arbre ou une branche
        /// <summary>
        /// ExpandAll opens the whole subtree of the selected node. Every node that expands raises
        /// BeforeExpand, so this can run one item query per expanded branch.
        /// </summary>
        private void MenuStrip_Expand_Click( object sender, EventArgs e )
        {
            if( TreeView.SelectedNode != null )
                TreeView.SelectedNode.ExpandAll();
        }

        private void MenuStrip_Collapse_Click( object sender, EventArgs e )
        {
            if( TreeView.SelectedNode != null )
                TreeView.SelectedNode.Collapse();
        }

        /// <summary>
        /// Expands every node of the tree, with the same per-branch item loading through
        /// BeforeExpand.
        /// </summary>
        private void MenuStrip_ExpandAll_Click( object sender, EventArgs e )
        {
            TreeView.ExpandAll();
        }

        /// <summary>
        /// Collapses each root node in turn.
        /// </summary>
        private void MenuStrip_CollapseAll_Click( object sender, EventArgs e )
        {
            for( int i = 0; i <= TreeView.Nodes.Count - 1; i++ )
            {
                TreeView.Nodes[ i ].Collapse();
            }
        }
        #endregion

        /// <summary>
        /// Rebuilds everything through CreateTree, which also reloads the icons and drops every
        /// loaded item node until branches are opened again.
        /// </summary>
        private void MenuStrip_Refresh_Click( object sender, System.EventArgs e )
        {
            CreateTree();
        }

        /// <summary>
        /// In shareware mode, once SharewareLib.Demo.CanAdd reports that no more records may be
        /// added, the user gets the demo message instead of the dialog. Otherwise the selected node
        /// must be an "item" node with a numeric Name. Its Id, with the model, count and IncCode
        /// chosen in the DuplicateRecord dialog, goes to Item.Data.Duplicate.Start, and
        /// UpdateItemsInTree then shows the new records.
        /// </summary>
        private void MenuStrip_Duplicate_Click( object sender, EventArgs e )
        {
            if( SharewareLib.Key.IsShareware() && !SharewareLib.Demo.CanAdd() )
            {
                SharewareLib.Demo.NotCanAddMsg();
                SharewareLib.Dialog.Message();
            }
            else
            {
                if( TreeView.SelectedNode != null )
                {
                    if( TreeView.SelectedNode.Tag != null )
                    {
                        if( TreeView.SelectedNode.Tag.ToString() == "item" )
                        {
                            int itemID = -1;
                            if( CommonLib.Strings.IsNumeric( TreeView.SelectedNode.Name ) )
                                itemID = Convert.ToInt32( TreeView.SelectedNode.Name );

                            if( itemID != -1 )
                            {
                                using( CommonForm.DuplicateRecord cForm = new CommonForm.DuplicateRecord() )
                                {
                                    // The dialog is seeded with the current duplication model; the
                                    // XmlItemModel read back from the dialog after OK is what
                                    // Start receives.
                                    cForm.XmlItemModel = Item.Data.Duplicate.XmlItemModel;
                                    if( cForm.ShowDialog() == DialogResult.OK )
                                    {
                                        Item.Data.Duplicate.Start( itemID, cForm.XmlItemModel, cForm.Count, cForm.IncCode );
                                        // Refreshes item nodes in open branches and under Tous;
                                        // collapsed branches pick up the copies when next opened.
                                        UpdateItemsInTree();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps a root Tag to its branch kind. Any other string, including "item", gives None.
        /// </summary>
        private TreeNodeType NodeTypeFromTag( string _Tag )
        {
            TreeNodeType Result = TreeNodeType.None;

            switch( _Tag )
            {
                case ( "location" ):
                    Result = TreeNodeType.Location;
                    break;

                case ( "category" ):
                    Result = TreeNodeType.Category;
                    break;

                case ( "status" ):
                    Result = TreeNodeType.Status;
                    break;

                case ( "people_physical" ):
                    Result = TreeNodeType.PhysicalPeople;
                    break;

                case ( "people_corporation" ):
                    Result = TreeNodeType.CorporationPeople;
                    break;

                case ( "all" ):
                    Result = TreeNodeType.All;
                    break;
            }

            return Result;
        }

        /// <summary>
        /// Exposes the TreeView's BeginUpdate so a host can batch several calls, such as
        /// RefreshItemInTree(id, false). Each call needs a matching EndUpdate, or the tree stays
        /// frozen.
        /// </summary>
        public void BeginUpdate()
        {
            TreeView.BeginUpdate();
        }

        public void EndUpdate()
        {
            TreeView.EndUpdate();
        }

        /// <summary>
        /// Builds an item node. Name holds the item Id as text, Tag is "item", and the icon is the
        /// one CreateTree registered under the "item" key. The label comes from
        /// Item.Desc.Tree.ToString(code, title).
        /// </summary>
        private void AddItemNode( TreeNode _Node, int _ItemId, string _Code, string _Title )
        {
            string Text = "";
            string Tag = "item";

            int ImgIndx = ImgList_Icon.Images.IndexOfKey( Tag );

            Text = Item.Desc.Tree.ToString( _Code, _Title );

            AddNode( _Node.Nodes, _ItemId.ToString(), Text, Tag, ImgIndx );
        }

        /// <summary>
        /// Only the label changes; Name, Tag and icon stay as they were.
        /// </summary>
        private void RefreshItemNode( TreeNode _Node, string _Code, string _Designation )
        {
            _Node.Text = Item.Desc.Tree.ToString( _Code, _Designation );
        }

        /// <summary>
        /// Syncs the item children of one grouping node with the ITEM rows that match it. The query
        /// runs only when expandedOnly is false, when the branch is All, or when the node's parent
        /// is expanded, so background refreshes skip nodes nobody can see. A level-0 root under
        /// expandedOnly never qualifies unless it is All.
        /// </summary>
        private void AddItemsInNode( TreeNode _Node, TreeNodeType _NodeType, int _Id, bool _ExpandedOnly )
        {
            bool Update = !_ExpandedOnly;

            if( _NodeType == TreeNodeType.All ) Update = true;
            if( !Update && _Node.Level > 0 ) if( _Node.Parent.IsExpanded ) Update = true;

            // Cleared even when the query is skipped. The prune below runs only together with the
            // query, so a skipped node keeps its children.
            IdList.Clear();

            if( !DesignMode && DB.Connection.DBIsOpen() && Update )
            {
                SQLiteCommand cmd = new SQLiteCommand();
                cmd.Connection = DB.Connection.DBConnection;

                cmd.CommandText = Sql.Expression.Item.Command.Select.ToString() + " " + Sql.Expression.Item.Command.From.ToString() + " WHERE [ITEM].[Id_File]=" + AppLib.AppData.Id_File.ToString();

                if( ( _NodeType != TreeNodeType.None ) && ( _NodeType != TreeNodeType.All ) )
                {
                    cmd.CommandText += " AND ";
                    switch( _NodeType )
                    {
                        case ( TreeNodeType.Location ):
                            cmd.CommandText += "[ITEM].[Id_Location]";
                            break;
                        case ( TreeNodeType.Category ):
                            cmd.CommandText += "[ITEM].[Id_Category]";
                            break;
                        case ( TreeNodeType.Status ):
                            cmd.CommandText += "[ITEM].[Id_Status]";
                            break;
                        // Both kinds of people node filter on [PEOPLE].[Id]. The
                        // physical/corporate split is made by the query in UpdatePeopleNodes, not
                        // by this one.
                        case ( TreeNodeType.PhysicalPeople ):
                            cmd.CommandText += "[PEOPLE].[Id]";
                            break;
                        case ( TreeNodeType.CorporationPeople ):
                            cmd.CommandText += "[PEOPLE].[Id]";
                            break;
                    }
                    cmd.CommandText += "=" + _Id.ToString();
                }
                cmd.CommandText += " ORDER BY " + Properties.MainTree.Order.Get();

                // Rows arrive in the configured order. New item nodes are appended in that order,
                // while existing ones keep their position and only get a new label.
                SQLiteDataReader dr = cmd.ExecuteReader();
                if( dr.HasRows )
                {
                    while( dr.Read() )
                    {
                        int ItemId = -1;
                        string Code = "";
                        string Title = "";
                        string Medium = "";
                        string Origin = "";
                        string Author = "";
                        string Condition = "";

                        if( dr[ "Id" ] != DBNull.Value )
                            ItemId = Convert.ToInt32( dr[ "Id" ] );

                        if( dr[ "Code" ] != DBNull.Value )
                            Code = dr[ "Code" ].ToString();

                        if( dr[ "Title" ] != DBNull.Value )
                            Title = dr[ "Title" ].ToString();

                        if( dr[ "Medium" ] != DBNull.Value )
                            Medium = dr[ "Medium" ].ToString();

                        if( dr[ "Origin" ] != DBNull.Value )
                            Origin = dr[ "Origin" ].ToString();

                        if( dr[ "Author" ] != DBNull.Value )
                            Author = dr[ "Author" ].ToString();

                        if( dr[ "Condition" ] != DBNull.Value )
                            Condition = dr[ "Condition" ].ToString();

                        // Recorded before the node lookup so that every returned Id survives the
                        // prune below.
                        IdList.Add( ItemId );

                        // An existing child is matched by its Name and the "item" tag, so a row
                        // whose node is already present updates the label instead of adding a
                        // second node.
                        TreeNode Tn = CommonLib.Tree.SearchNameInNodes( _Node, ItemId.ToString(), "item", false );
                        if( Tn == null )
                        {
                            AddItemNode( _Node, ItemId, Code, Title );
                        }
                        else
                        {
                            RefreshItemNode( Tn, Code, Title );
                        }
                    }
                }
                dr.Close();
                cmd.Dispose();

                if( _Node != null )
                {
                    // Iterates over a snapshot of the children because Remove changes _Node.Nodes
                    // during the loop. Only "item" children whose Id the query did not return are
                    // removed, so grouping sub-nodes are untouched. A query with no rows removes
                    // every item child.
                    foreach( TreeNode Tn in new System.Collections.ArrayList( _Node.Nodes ) )
                    {
                        if( Tn != null )
                        {
                            if( Tn.Tag != null && Tn.Tag.ToString() == "item" )
                                if( IdList.IndexOf( Convert.ToInt32( Tn.Name ) ) == -1 )
                                    Tn.Remove();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads items for the branch around aNode, taking the branch type from the Tag of its
        /// root. Under Tous, the items go directly under that root, unfiltered. Under any other
        /// root, they go into each non-item child of aNode with a numeric Name, not into aNode
        /// itself. For example, expanding Localisations (Name "-1") fills each first-level location
        /// with its items, so the contents are ready when the children appear.
        /// </summary>
        private void UpdateItemsInNodes( TreeNode aNode, bool aUpdate, bool aExpandedOnly )
        {
            string Tag = string.Empty;
            TreeNodeType NodeType = TreeNodeType.None;

            System.DateTime t1 = DateTime.Now;

            if( aNode != null )
            {
                // aUpdate wraps the work in BeginUpdate/EndUpdate for callers that have not
                // already suspended painting.
                if( aUpdate ) TreeView.BeginUpdate();

                TreeNode root = CommonLib.Tree.GetRoot( aNode );
                if( root.Tag != null )
                {
                    Tag = root.Tag.ToString();
                    NodeType = NodeTypeFromTag( Tag );

                    // Under Tous, the root itself is queried with Id -1, whatever node below it
                    // was passed.
                    if( root.Tag.ToString() == "all" )
                    {
                        AddItemsInNode( root, NodeType, -1, aExpandedOnly );
                    }
                    else
                    {
                        for( int i = 0; i <= aNode.Nodes.Count - 1; i++ )
                        {
                            if( aNode.Nodes[ i ].Tag != null )
                            {
                                if( aNode.Nodes[ i ].Tag.ToString() != "item" )
                                {
                                    int Id = -1;
                                    if( CommonLib.Strings.IsNumeric( aNode.Nodes[ i ].Name ) )
                                        Id = Convert.ToInt32( aNode.Nodes[ i ].Name );

                                    // Skips children named "-1" or with a non-numeric Name, since
                                    // the filter needs a real Id.
                                    if( Id != -1 )
                                    {
                                        AddItemsInNode( aNode.Nodes[ i ], NodeType, Id, aExpandedOnly );
                                    }
                                }
                            }
                        }
                    }
                }

                if( aUpdate ) TreeView.EndUpdate();
            }

            TimeSpan T2 = DateTime.Now - t1;
        }

        /// <summary>
        /// Walks every descendant of aNode depth first and runs the expanded-only item refresh on
        /// each. Nodes deep in the tree are therefore refreshed as long as their parent is open.
        /// Painting is left to the caller.
        /// </summary>
        private void UpdateItemsInNode( TreeNode aNode )
        {
            System.DateTime t1 = DateTime.Now;

            if( aNode != null )
            {
                foreach( TreeNode Node in aNode.Nodes )
                {
                    UpdateItemsInNodes( Node, false, true );
                    if( Node.Nodes != null ) UpdateItemsInNode( Node );
                }
            }

            TimeSpan T2 = DateTime.Now - t1;
        }

        /// <summary>
        /// Refreshes what is already loaded without rebuilding the grouping branches, apart from
        /// the two people branches. Those are re-read first so that new people exist before items
        /// are loaded under them. Location, category and status nodes themselves are not re-read
        /// here, and listBox1 is emptied on each call.
        /// </summary>
        public void UpdateItemsInTree()
        {
            listBox1.Items.Clear();

            System.DateTime t1 = DateTime.Now;

            TreeView.BeginUpdate();

            UpdateAllPeopleNodes();

            for( int i = 0; i <= TreeView.Nodes.Count - 1; i++ )
            {
                UpdateItemsInNodes( TreeView.Nodes[ i ], false, true );
                // The Tous branch is not walked: its children are only item nodes, and any call
                // below it would query the root again.
                if( TreeView.Nodes[ i ].Tag.ToString() != "all" ) UpdateItemsInNode( TreeView.Nodes[ i ] );
            }

            TreeView.EndUpdate();

            TimeSpan T2 = DateTime.Now - t1;

        }

        /// <summary>
        /// Walks the whole subtree, because the same item can appear under several branches at
        /// once, such as a location, a category and Tous. Each copy gets the new label.
        /// </summary>
        private void RefreshItemInNodes( TreeNode _Node, int _ItemId, string _Code, string _Designation )
        {
            foreach( TreeNode tNode in _Node.Nodes )
            {
                if( tNode.Name == _ItemId.ToString() && tNode.Tag.ToString() == "item" )
                {
                    RefreshItemNode( tNode, _Code, _Designation );
                }
                if( tNode.Nodes != null ) RefreshItemInNodes( tNode, _ItemId, _Code, _Designation );
            }
        }

        /// <summary>
        /// Wraps the refresh in BeginUpdate/EndUpdate. Use the two-argument overload with false
        /// inside a host batch started by BeginUpdate.
        /// </summary>
        public void RefreshItemInTree( int _ItemId )
        {
            RefreshItemInTree( _ItemId, true );
        }

        /// <summary>
        /// Reads the item's current row by Id and relabels every node for it from Code and Title.
        /// Only existing nodes change: an item not yet in the tree is not added. A record moved to
        /// another location or category stays where it was until its branch is reloaded.
        /// </summary>
        public void RefreshItemInTree( int _ItemId, bool _Update )
        {
            if( _Update ) TreeView.BeginUpdate();

            DB.QueryDataSet mDataSet = new DB.QueryDataSet();
            mDataSet.Sql.Lines.Add( "SELECT [Id], [Code], [Title], [Medium], [Origin], [Author], [Condition] FROM [ITEM] WHERE [Id]=" + _ItemId.ToString() );
            mDataSet.Open();
            int ItemId = -1;
            if( mDataSet.GetField( "Id" ) != DBNull.Value )
                ItemId = Convert.ToInt32( mDataSet.GetField( "Id" ) );

            string Code = "";
            if( mDataSet.GetField( "Code" ) != DBNull.Value )
                Code = mDataSet.GetField( "Code" ).ToString();

            string Title = "";
            if( mDataSet.GetField( "Title" ) != DBNull.Value )
                Title = mDataSet.GetField( "Title" ).ToString();

            string Medium = "";
            if( mDataSet.GetField( "Medium" ) != DBNull.Value )
                Medium = mDataSet.GetField( "Medium" ).ToString();

            string Origin = "";
            if( mDataSet.GetField( "Origin" ) != DBNull.Value )
                Origin = mDataSet.GetField( "Origin" ).ToString();

            string Author = "";
            if( mDataSet.GetField( "Author" ) != DBNull.Value )
                Author = mDataSet.GetField( "Author" ).ToString();

            string Condition = "";
            if( mDataSet.GetField( "Condition" ) != DBNull.Value )
                Condition = mDataSet.GetField( "Condition" ).ToString();

            mDataSet.Post();
            mDataSet.Dispose();

            // The search uses the requested Id, not the Id read back from the row.
            for( int i = 0; i <= TreeView.Nodes.Count - 1; i++ )
                RefreshItemInNodes( TreeView.Nodes[ i ], _ItemId, Code, Title );

            if( _Update ) TreeView.EndUpdate();
        }

        /// <summary>
        /// Removes every "item" node with this Id at any depth. The snapshot copy keeps the loop
        /// valid while nodes are removed.
        /// </summary>
        private void DeleteItemInNodes( TreeNode _Node, int _ItemId )
        {
            foreach( TreeNode tNode in new System.Collections.ArrayList( _Node.Nodes ) )
            {
                if( tNode != null )
                    if( tNode.Tag != null )
                        if( tNode.Tag.ToString() == "item" )
                            if( tNode.Name == _ItemId.ToString() )
                    {
                        tNode.Remove();
                    }
                if( tNode != null && tNode.Nodes != null ) DeleteItemInNodes( tNode, _ItemId );
            }
        }

        /// <summary>
        /// Removes the item from the view only. Nothing here touches the database, so the caller
        /// deletes the record itself.
        /// </summary>
        public void DeleteItemInTree( int _ItemId )
        {
            TreeView.BeginUpdate();

            System.DateTime t1 = DateTime.Now;

            for( int i = 0; i <= TreeView.Nodes.Count - 1; i++ )
            {
                DeleteItemInNodes( TreeView.Nodes[ i ], _ItemId );
            }

            TreeView.EndUpdate();

            TimeSpan T2 = DateTime.Now - t1;
        }

        /// <summary>
        /// Replaces the five location level icons in place, each read through
        /// BDObject.GetImageValue for the current file with a built-in image passed alongside. The
        /// keys exist only after CreateTree, so calling this earlier makes IndexOfKey return -1 and
        /// the indexer fail. Nodes keep their icon index and so show the new images.
        /// </summary>
        public void RefreshLocationIcon()
        {

            ImgList_Icon.Images[ ImgList_Icon.Images.IndexOfKey( "location_level_1" ) ] = BDObject.GetImageValue( AppLib.AppData.Id_File, "LocationTreeLabel", "Level_1", CommonLib.Resources.GetImageResource( "Resources.Images.Tree.place.png" ) );
            ImgList_Icon.Images[ ImgList_Icon.Images.IndexOfKey( "location_level_2" ) ] = BDObject.GetImageValue( AppLib.AppData.Id_File, "LocationTreeLabel", "Level_2", CommonLib.Resources.GetImageResource( "Resources.Images.Tree.building.png" ) );
            ImgList_Icon.Images[ ImgList_Icon.Images.IndexOfKey( "location_level_3" ) ] = BDObject.GetImageValue( AppLib.AppData.Id_File, "LocationTreeLabel", "Level_3", CommonLib.Resources.GetImageResource( "Resources.Images.Tree.level.png" ) );
            ImgList_Icon.Images[ ImgList_Icon.Images.IndexOfKey( "location_level_4" ) ] = BDObject.GetImageValue( AppLib.AppData.Id_File, "LocationTreeLabel", "Level_4", CommonLib.Resources.GetImageResource( "Resources.Images.Tree.room.png" ) );
            ImgList_Icon.Images[ ImgList_Icon.Images.IndexOfKey( "location_level_5" ) ] = BDObject.GetImageValue( AppLib.AppData.Id_File, "LocationTreeLabel", "Level_5", CommonLib.Resources.GetImageResource( "Resources.Images.Tree.container.png" ) );
        }

        /// <summary>
        /// Places a location node under the wanted parent at the wanted index. If a node with this
        /// key and tag already exists anywhere under the root, it is reused, so its loaded children
        /// survive a refresh. A new node is appended. An existing one is moved when its parent's
        /// Name differs, reinserted when its Index differs, and relabelled.
        /// </summary>
        private TreeNode AddLocationNode( TreeNode _RootNode, TreeNode _ParentNode, string _Key, string _Text, string _Tag, int _Index, int _ImgIndx )
        {
            TreeNode Result = null;

            TreeNode Node = CommonLib.Tree.SearchInNodes( _RootNode, _Key, _Tag, true );
            if( Node == null )
            {
                Result = _ParentNode.Nodes.Add( _Key, _Text, _ImgIndx, _ImgIndx );
                Result.Tag = _Tag;
            }
            else
            {
                // Parents are compared by Name, which is the Id; all the roots share the Name
                // "-1".
                if( Node.Parent.Name != _ParentNode.Name )
                {
                    Node.Remove();
                    _ParentNode.Nodes.Add( Node );
                }
                if( Node.Index != _Index )
                {
                    Node.Remove();
                    _ParentNode.Nodes.Insert( _Index, Node );
                }
                Result = Node;

                Result.Text = _Text;
                Result.ImageIndex = _ImgIndx;
                Result.SelectedImageIndex = _ImgIndx;
            }
            return Result;
        }

        /// <summary>
        /// Removes location nodes whose Id was not read from TREE_LOCATION. A removed node takes
        /// its whole subtree with it, so only kept nodes are searched further. Iterates a snapshot
        /// because nodes are removed during the loop.
        /// </summary>
        private void DeleteLocationInNodes( TreeNode _Node, List<int> _IdList )
        {
            foreach( TreeNode tNode in new System.Collections.ArrayList( _Node.Nodes ) )
            {
                bool Deleted = false;
                if( tNode != null ) 
                {
                    if( tNode.Tag != null )
                        if( tNode.Tag.ToString() == "location" )
                            if( _IdList.IndexOf( Convert.ToInt32( tNode.Name ) ) == -1 )
                            {
                                tNode.Remove();
                                Deleted = true;
                            }
                    if( tNode.Nodes != null && Deleted == false ) DeleteLocationInNodes( tNode, _IdList );
                }
            }
        }

        /// <summary>
        /// Rebuilds the location hierarchy from TREE_LOCATION rows read in NodePos order, a
        /// depth-first listing in which NodeLevel gives each row's depth. The Localisations root
        /// must already exist, which CreateTree ensures. mNode is the last node placed and
        /// NodeLevel is its TreeNode level; each row's Level decides where the row goes. Existing
        /// nodes are reused and moved, and at the end any node whose Id was not read is pruned.
        /// </summary>
        public void UpdateLocationNodes()
        {
            if( !DesignMode && DB.Connection.DBIsOpen() )
            {
                TreeView.BeginUpdate();

                int NodeLevel = 0;
                string Tag = "location";
                TreeNode mNode = null;
                TreeNode node = CommonLib.Tree.FindNodeFromTag( TreeView, Tag, false );

                List<int> IdList = new List<int>();

                SQLiteCommand cmd = new SQLiteCommand();
                cmd.Connection = DB.Connection.DBConnection;
                cmd.CommandText = "SELECT [Id], [Id_File], [NodeTitle], [NodeLevel], [NodeIndex], [NodePos], [NodeImageIndex] FROM [TREE_LOCATION] WHERE [Id_File]=" + AppLib.AppData.Id_File.ToString() + " ORDER BY [NodePos]";

                SQLiteDataReader dr = cmd.ExecuteReader();
                if( dr.HasRows )
                {
                    while( dr.Read() )
                    {
                        int LocationId = -1;
                        string Title = "";
                        int Level = -1;
                        int Index = -1;
                        int ImgIndx = -1;

                        if( dr[ "Id" ] != DBNull.Value )
                            LocationId = Convert.ToInt32( dr[ "Id" ] );

                        if( dr[ "NodeTitle" ] != DBNull.Value )
                            Title = dr[ "NodeTitle" ].ToString();

                        // Stored levels start at 0, but TreeNode.Level counts the root as 0, so
                        // one is added to match.
                        if( dr[ "NodeLevel" ] != DBNull.Value )
                            Level = Convert.ToInt32( dr[ "NodeLevel" ] ) + 1;

                        if( dr[ "NodeIndex" ] != DBNull.Value )
                            Index = Convert.ToInt32( dr[ "NodeIndex" ] );

                        // NodeImageIndex picks a custom level icon; for example, 3 gives the
                        // "location_level_3" key. When it is null or names no registered key, the
                        // icon for the node's own depth is used instead, so a level-2 node falls
                        // back to "location_level_2".
                        if( dr[ "NodeImageIndex" ] != DBNull.Value )
                            ImgIndx = ImgList_Icon.Images.IndexOfKey( "location_level_" + Convert.ToInt32( dr[ "NodeImageIndex" ] ).ToString() );

                        if( ImgIndx == -1 )
                            ImgIndx = ImgList_Icon.Images.IndexOfKey( "location_level_" + Level.ToString() );


                        IdList.Add( LocationId );

                        // Example with stored levels 0,1,2,1 (Levels 1,2,3,2): A goes under the
                        // root; B is deeper, so it becomes A's child; C becomes B's child. D is
                        // shallower, so the loop climbs from C to B (level 2, not above D) and
                        // then to A (level 1), and D becomes A's child, a sibling of B.
                        if( Level == 1 )
                        {
                            mNode = AddLocationNode( node, node, LocationId.ToString(), Title, Tag, Index, ImgIndx );
                            NodeLevel = 1;
                        }
                        else if( Level == NodeLevel )
                        {
                            // A row at the same depth as the last node shares that node's parent.
                            mNode = AddLocationNode( node, mNode.Parent, LocationId.ToString(), Title, Tag, Index, ImgIndx );
                            NodeLevel = mNode.Level;
                        }
                        else if( Level > NodeLevel )
                        {
                            mNode = AddLocationNode( node, mNode, LocationId.ToString(), Title, Tag, Index, ImgIndx );
                            NodeLevel = mNode.Level;
                        }
                        else if( Level < NodeLevel )
                        {
                            // Climbs until mNode sits above the new row's depth. For any Level of
                            // 2 or more, the climb stops at or below the root.
                            while( Level <= NodeLevel )
                            {
                                mNode = mNode.Parent;
                                NodeLevel = mNode.Level;
                            }
                            mNode = AddLocationNode( node, mNode, LocationId.ToString(), Title, Tag, Index, ImgIndx );
                            NodeLevel = mNode.Level;
                        }
                    }
                }
                dr.Close();
                cmd.Dispose();

                // Pruning waits until all rows are placed, so nodes moved during the loop are not
                // counted as missing.
                DeleteLocationInNodes( node, IdList );

                TreeView.EndUpdate();
            }
        }

        /// <summary>
        /// Same placement rules as AddLocationNode, for category nodes.
        /// </summary>
        private TreeNode AddCategoryNode( TreeNode _RootNode, TreeNode _ParentNode, string _Key, string _Text, string _Tag, int _Index, int _ImgIndx )
        {
            TreeNode Result = null;

            TreeNode node = CommonLib.Tree.SearchInNodes( _RootNode, _Key, _Tag, true );
            if( node == null )
            {
                Result = _ParentNode.Nodes.Add( _Key, _Text, _ImgIndx, _ImgIndx );
                Result.Tag = _Tag;
            }
            else
            {
                if( node.Parent.Name != _ParentNode.Name )
                {
                    node.Remove();
                    _ParentNode.Nodes.Add( node );
                }
                if( node.Index != _Index )
                {
                    node.Remove();
                    _ParentNode.Nodes.Insert( _Index, node );
                }
                Result = node;
                Result.Text = _Text;
                Result.ImageIndex = _ImgIndx;
                Result.SelectedImageIndex = _ImgIndx;
            }
            return Result;
        }

        /// <summary>
        /// Same pruning as for locations, for nodes tagged "category".
        /// </summary>
        private void DeleteCategoryInNodes( TreeNode _Node, List<int> _IdList )
        {
            foreach( TreeNode tNode in new System.Collections.ArrayList( _Node.Nodes ) )
            {
                bool Deleted = false;
                if( tNode.Tag != null )
                    if( tNode.Tag.ToString() == "category" )
                        if( _IdList.IndexOf( Convert.ToInt32( tNode.Name ) ) == -1 )
                        {
                            tNode.Remove();
                            Deleted = true;
                        }
                if( tNode.Nodes != null && Deleted == false ) DeleteCategoryInNodes( tNode, _IdList );
            }
        }

        /// <summary>
        /// Same hierarchy rebuild as UpdateLocationNodes, read from TREE_CATEGORY. Every category
        /// uses the single "category" icon.
        /// </summary>
        public void UpdateCategoryNodes()
        {
            if( !DesignMode && DB.Connection.DBIsOpen() )
            {
                TreeView.BeginUpdate();

                int NodeLevel = 0;
                string Tag = "category";
                TreeNode mNode = null;
                TreeNode node = CommonLib.Tree.FindNodeFromTag( TreeView, Tag, false );

                List<int> IdList = new List<int>();

                SQLiteCommand cmd = new SQLiteCommand();
                cmd.Connection = DB.Connection.DBConnection;
                cmd.CommandText = "SELECT [Id], [Id_File], [NodeTitle], [NodeLevel], [NodeIndex], [NodePos], [NodeImageIndex] FROM [TREE_CATEGORY] WHERE [Id_File]=" + AppLib.AppData.Id_File.ToString() + " ORDER BY [NodePos]";

                SQLiteDataReader dr = cmd.ExecuteReader();
                if( dr.HasRows )
                {
                    while( dr.Read() )
                    {
                        int CategoryId = -1;
                        string Title = "";
                        int Level = -1;
                        int Index = -1;

                        if( dr[ "Id" ] != DBNull.Value )
                            CategoryId = Convert.ToInt32( dr[ "Id" ] );

                        if( dr[ "NodeTitle" ] != DBNull.Value )
                            Title = dr[ "NodeTitle" ].ToString();

                        if( dr[ "NodeLevel" ] != DBNull.Value )
                            Level = Convert.ToInt32( dr[ "NodeLevel" ] ) + 1;

                        if( dr[ "NodeIndex" ] != DBNull.Value )
                            Index = Convert.ToInt32( dr[ "NodeIndex" ] );

                        int ImgIndx = ImgList_Icon.Images.IndexOfKey( "category" );

                        IdList.Add( CategoryId );

                        if( Level == 1 )
                        {
                            mNode = AddCategoryNode( node, node, CategoryId.ToString(), Title, Tag, Index, ImgIndx );
                            NodeLevel = 1;
                        }
                        else if( Level == NodeLevel )
                        {
                            mNode = AddCategoryNode( node, mNode.Parent, CategoryId.ToString(), Title, Tag, Index, ImgIndx );
                            NodeLevel = mNode.Level;
                        }
                        else if( Level > NodeLevel )
                        {
                            mNode = AddCategoryNode( node, mNode, CategoryId.ToString(), Title, Tag, Index, ImgIndx );
                            NodeLevel = mNode.Level;
                        }
                        else if( Level < NodeLevel )
                        {
                            while( Level <= NodeLevel )
                            {
                                mNode = mNode.Parent;
                                NodeLevel = mNode.Level;
                            }
                            mNode = AddCategoryNode( node, mNode, CategoryId.ToString(), Title, Tag, Index, ImgIndx );
                            NodeLevel = mNode.Level;
                        }
                    }
                }
                dr.Close();
                cmd.Dispose();

                DeleteCategoryInNodes( node, IdList );

                TreeView.EndUpdate();
            }
        }

        /// <summary>
        /// Refreshes both people branches, physical first.
        /// </summary>
        public void UpdateAllPeopleNodes()
        {
            UpdatePeopleNodes( People.Type.Physical );
            UpdatePeopleNodes( People.Type.Corporation );
        }

        /// <summary>
        /// Fills one flat people branch from the ITEMPEOPLELIST rows of the current file, with one
        /// node per person directly under the branch root. A person linked to several items comes
        /// back on several rows but keeps a single node, because later lookups find the node by Id
        /// and only relabel it. Afterwards, people whose Id was not returned are removed.
        /// </summary>
        public void UpdatePeopleNodes( People.Type _PeopleType )
        {
            if( !DesignMode && DB.Connection.DBIsOpen() )
            {
                TreeView.BeginUpdate();

                System.DateTime t1 = DateTime.Now;


                int PersonId = 0;
                string Text = "";
                string Filter = "";
                string Tag = "";
                switch( _PeopleType )
                {
                    // A person counts as physical when CompanyName is null or blank after
                    // trimming, and as corporate otherwise, so every person falls in exactly one
                    // branch.
                    case ( People.Type.Physical ):
                        Tag = "people_physical";
                        Filter = "([PEOPLE].[CompanyName] is null OR Trim([PEOPLE].[CompanyName]) = '')";
                        break;
                    case ( People.Type.Corporation ):
                        Tag = "people_corporation";
                        Filter = "([PEOPLE].[CompanyName] not null AND Trim([PEOPLE].[CompanyName]) != '')";
                        break;
                }

                int ImgIndx = ImgList_Icon.Images.IndexOfKey( Tag );
                TreeNode parent = CommonLib.Tree.FindNodeFromTag( TreeView, Tag, false );

                List<int> IdList = new List<int>();

                SQLiteCommand cmd = new SQLiteCommand();
                cmd.Connection = DB.Connection.DBConnection;
                cmd.CommandText = Sql.Expression.Item.People.Command.Select.ToString() + " " + Sql.Expression.Item.People.Command.From.ToString() + " WHERE [ITEMPEOPLELIST].[Id_File]=" + AppLib.AppData.Id_File.ToString()
                    + " AND " + Filter
                    + Sql.Expression.Item.People.Command.OrderBy.ToString();

                SQLiteDataReader dr = cmd.ExecuteReader();
                if( dr.HasRows )
                {
                    while( dr.Read() )
                    {
                        if( dr[ "Id_People" ] != DBNull.Value )
                            PersonId = Convert.ToInt32( dr[ "Id_People" ] );

                        string PeopleDesc = "";
                        if( dr[ "PeopleDesc" ] != DBNull.Value )
                            PeopleDesc = dr[ "PeopleDesc" ].ToString();
                        Text = PeopleDesc;

                        IdList.Add( PersonId );
                        TreeNode Tn = CommonLib.Tree.SearchInNodes( parent, PersonId.ToString(), Tag, false );
                        if( Tn == null )
                            AddNode( parent.Nodes, PersonId.ToString(), Text, Tag, ImgIndx );
                        else
                            Tn.Text = Text;
                    }
                }
                dr.Close();
                cmd.Dispose();

                // Walks backwards by index so that removing a node does not shift the ones still
                // to be checked.
                for( int i = parent.Nodes.Count - 1; i >= 0; i-- )
                    if( IdList.IndexOf( Convert.ToInt32( parent.Nodes[ i ].Name ) ) == -1 )
                        if( parent.Nodes[ i ].Tag != null )
                            if( parent.Nodes[ i ].Tag.ToString() == Tag )
                                parent.Nodes[ i ].Remove();


                TimeSpan T2 = DateTime.Now - t1;

                TreeView.EndUpdate();
            }
        }

        /// <summary>
        /// Same flat pattern as UpdatePeopleNodes, for the STATUS rows of the current file, with
        /// the "status" tag and icon.
        /// </summary>
        public void UpdateStatusNodes()
        {
            if( !DesignMode && DB.Connection.DBIsOpen() )
            {
                TreeView.BeginUpdate();

                System.DateTime t1 = DateTime.Now;


                int StatusId = 0;
                string Text = "";
                string Tag = "status";

                int ImgIndx = ImgList_Icon.Images.IndexOfKey( Tag );
                TreeNode parent = CommonLib.Tree.FindNodeFromTag( TreeView, Tag, false );

                List<int> IdList = new List<int>();

                SQLiteCommand cmd = new SQLiteCommand();
                cmd.Connection = DB.Connection.DBConnection;
                cmd.CommandText = Sql.Expression.Item.Status.Command.Select.ToString() + " " + Sql.Expression.Item.Status.Command.From.ToString() + " WHERE [STATUS].[Id_File]=" + AppLib.AppData.Id_File.ToString() + " " + Sql.Expression.Item.Status.Command.OrderBy.ToString();

                SQLiteDataReader dr = cmd.ExecuteReader();
                if( dr.HasRows )
                {
                    while( dr.Read() )
                    {
                        if( dr[ "Id" ] != DBNull.Value )
                            StatusId = Convert.ToInt32( dr[ "Id" ] );

                        string StatusDesc = "";
                        if( dr[ "Title" ] != DBNull.Value )
                            StatusDesc = dr[ "Title" ].ToString();
                        Text = StatusDesc;

                        IdList.Add( StatusId );
                        TreeNode Tn = CommonLib.Tree.SearchInNodes( parent, StatusId.ToString(), Tag, false );
                        if( Tn == null )
                            AddNode( parent.Nodes, StatusId.ToString(), Text, Tag, ImgIndx );
                        else
                            Tn.Text = Text;
                    }
                }
                dr.Close();
                cmd.Dispose();

                for( int i = parent.Nodes.Count - 1; i >= 0; i-- )
                    if( IdList.IndexOf( Convert.ToInt32( parent.Nodes[ i ].Name ) ) == -1 )
                        if( parent.Nodes[ i ].Tag != null )
                            if( parent.Nodes[ i ].Tag.ToString() == Tag )
                                parent.Nodes[ i ].Remove();


                TimeSpan T2 = DateTime.Now - t1;

                TreeView.EndUpdate();
            }
        }

        /// <summary>
        /// Nodes.Add stores the key as the node's Name, which the rest of the control treats as the
        /// database Id. The same icon is used whether or not the node is selected.
        /// </summary>
        private TreeNode AddNode( TreeNodeCollection _Nodes, string _Key, string _Text, string _Tag, int _ImgIndx )
        {
            TreeNode Result = _Nodes.Add( _Key, _Text, _ImgIndx, _ImgIndx );
            Result.Tag = _Tag;
            return Result;
        }

        #region Clean-up code

        /// <summary>
        /// Empties the tree but leaves the icon list as it is.
        /// </summary>
        public void Clear()
        {
            TreeView.Nodes.Clear();
        }

        /// <summary>
        /// Full rebuild: disables the control, reloads the icon list under fixed keys, clears the
        /// tree, then adds each root with Name "-1" and fills it in order. Every later icon lookup
        /// by key depends on this list, so this must run before any update method. Tous gets no
        /// children here; its items load when it is selected.
        /// </summary>
        public void CreateTree()
        {
            this.Enabled = false;

            System.DateTime t1 = DateTime.Now;

            TreeView.BeginUpdate();

            // Décorations
            ImgList_Icon.Images.Clear();
            // Clearing replaces the designer images, and indices then follow this add order,
            // starting with "item" at 0.
            ImgList_Icon.Images.Add( CommonLib.Resources.GetImageResource( "Resources.Images.Tree.item.png" ) );
            ImgList_Icon.Images.SetKeyName( ImgList_Icon.Images.Count - 1, "item" );

            ImgList_Icon.Images.Add( CommonLib.Resources.GetImageResource( "Resources.Images.Tree.location.png" ) );
            ImgList_Icon.Images.SetKeyName( ImgList_Icon.Images.Count - 1, "location" );

            // The five level icons come from BDObject.GetImageValue for the current file, with a
            // built-in image per level passed in. RefreshLocationIcon later replaces the same
            // keys.
            ImgList_Icon.Images.Add( BDObject.GetImageValue( AppLib.AppData.Id_File, "LocationTreeLabel", "Level_1", CommonLib.Resources.GetImageResource( "Resources.Images.Tree.place.png" ) ) );
            ImgList_Icon.Images.SetKeyName( ImgList_Icon.Images.Count - 1, "location_level_1" );

            ImgList_Icon.Images.Add( BDObject.GetImageValue( AppLib.AppData.Id_File, "LocationTreeLabel", "Level_2", CommonLib.Resources.GetImageResource( "Resources.Images.Tree.building.png" ) ) );
            ImgList_Icon.Images.SetKeyName( ImgList_Icon.Images.Count - 1, "location_level_2" );

            ImgList_Icon.Images.Add( BDObject.GetImageValue( AppLib.AppData.Id_File, "LocationTreeLabel", "Level_3", CommonLib.Resources.GetImageResource( "Resources.Images.Tree.level.png" ) ) );
            ImgList_Icon.Images.SetKeyName( ImgList_Icon.Images.Count - 1, "location_level_3" );

            ImgList_Icon.Images.Add( BDObject.GetImageValue( AppLib.AppData.Id_File, "LocationTreeLabel", "Level_4", CommonLib.Resources.GetImageResource( "Resources.Images.Tree.room.png" ) ) );
            ImgList_Icon.Images.SetKeyName( ImgList_Icon.Images.Count - 1, "location_level_4" );

            ImgList_Icon.Images.Add( BDObject.GetImageValue( AppLib.AppData.Id_File, "LocationTreeLabel", "Level_5", CommonLib.Resources.GetImageResource( "Resources.Images.Tree.container.png" ) ) );
            ImgList_Icon.Images.SetKeyName( ImgList_Icon.Images.Count - 1, "location_level_5" );

            ImgList_Icon.Images.Add( CommonLib.Resources.GetImageResource( "Resources.Images.Tree.category.png" ) );
            ImgList_Icon.Images.SetKeyName( ImgList_Icon.Images.Count - 1, "category" );

            ImgList_Icon.Images.Add( CommonLib.Resources.GetImageResource( "Resources.Images.Tree.people_physical.png" ) );
            ImgList_Icon.Images.SetKeyName( ImgList_Icon.Images.Count - 1, "people_physical" );

            ImgList_Icon.Images.Add( CommonLib.Resources.GetImageResource( "Resources.Images.Tree.people_corporation.png" ) );
            ImgList_Icon.Images.SetKeyName( ImgList_Icon.Images.Count - 1, "people_corporation" );

            ImgList_Icon.Images.Add( CommonLib.Resources.GetImageResource( "Resources.Images.Tree.status.png" ) );
            ImgList_Icon.Images.SetKeyName( ImgList_Icon.Images.Count - 1, "status" );

            ImgList_Icon.Images.Add( CommonLib.Resources.GetImageResource( "Resources.Images.Tree.all.png" ) );
            ImgList_Icon.Images.SetKeyName( ImgList_Icon.Images.Count - 1, "all" );

            // Clearing here drops every loaded item node; they come back only when branches are
            // selected or expanded.
            TreeView.Nodes.Clear();

            // Each root must exist before its Update call, which finds it by Tag.
            AddNode( TreeView.Nodes, "-1", "Localisations", "location", ImgList_Icon.Images.IndexOfKey( "location" ) );
            UpdateLocationNodes();

            AddNode( TreeView.Nodes, "-1", "Catégories", "category", ImgList_Icon.Images.IndexOfKey( "category" ) );
            UpdateCategoryNodes();

            AddNode( TreeView.Nodes, "-1", "Personnes physiques", "people_physical", ImgList_Icon.Images.IndexOfKey( "people_physical" ) );
            UpdatePeopleNodes( People.Type.Physical );

            AddNode( TreeView.Nodes, "-1", "Personnes morales", "people_corporation", ImgList_Icon.Images.IndexOfKey( "people_corporation" ) );
            UpdatePeopleNodes( People.Type.Corporation );

            AddNode( TreeView.Nodes, "-1", "Statuts", "status", ImgList_Icon.Images.IndexOfKey( "status" ) );
            UpdateStatusNodes();

            AddNode( TreeView.Nodes, "-1", "Tous", "all", ImgList_Icon.Images.IndexOfKey( "all" ) );

            TreeView.EndUpdate();

            TimeSpan T2 = DateTime.Now - t1;

            ControlsState();

            // Restores the host's enabled choice rather than forcing true.
            this.Enabled = EnabledCtrl;
        }
        #endregion



        /// <summary>
        /// For an "item" node with a numeric Name, raises SelectItem with its Id. For Tous, loads
        /// the item list and then expands it, since that root has no children until then. For any
        /// other tagged node, loads the items of its child nodes with the expanded-only check off.
        /// </summary>
        private void TreeView_AfterSelect( object sender, TreeViewEventArgs e )
        {
            if( e.Node != null )
            {
                if( e.Node.Tag != null )
                {
                    if( e.Node.Tag.ToString() == "item" )
                    {
                        int Id_Item = -1;

                        if( CommonLib.Strings.IsNumeric( e.Node.Name ) )
                            Id_Item = Convert.ToInt32( e.Node.Name );

                        if( Id_Item != -1 )
                            OnSelectItem( new CtrlEventArgs( Id_Item ) );
                    }
                    else if( e.Node.Tag.ToString() == "all" )
                    {
                        UpdateItemsInNodes( e.Node, true, false );
                        e.Node.Expand();
                    }
                    else
                    {
                        UpdateItemsInNodes( e.Node, true, false );
                    }
                }
            }
        }

        /// <summary>
        /// Loads the items of the children of the node about to open, before they become visible.
        /// This runs on every expansion, so reopening a branch re-reads its items.
        /// </summary>
        private void TreeView_BeforeExpand( object sender, TreeViewCancelEventArgs e )
        {
            UpdateItemsInNodes( e.Node, true, false );
        }


        /// <summary>
        /// Handler of the hidden button1; re-reads the location and category branches.
        /// </summary>
        private void button1_Click( object sender, EventArgs e )
        {
            UpdateLocationNodes();
            UpdateCategoryNodes();
        }
    }
}
