/*
 * Keeps an undo/redo history for a DevExpress TreeList by saving the whole tree as XML, along with
 * the focused row, the focused column and a tag from the caller. Records pushes a new snapshot and
 * empties the redo history. Undo and Redo move snapshots between two stacks and load the chosen
 * one back into the tree. The top of the undo stack is treated as the state now on screen, so
 * Clear or a first Records call must add a base snapshot before Undo can do anything. After each
 * change, the Changed event reports whether undo and redo are possible.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using DevExpress.XtraTreeList;

namespace IxmeTra.Control
{
    public class TreeListRecord : Component
    {
        #region Public Variables

        /// <summary>
        /// Must be assigned before Records, Clear, Undo or Redo is called, because each of them
        /// reads it directly.
        /// </summary>
        private TreeList _TreeList;
        /// <summary>
        /// 要紀錄的 TreeList
        /// </summary>
        public TreeList TreeList
        {
            get { return _TreeList; }
            set { _TreeList = value; }
        }

        #endregion // Public Variables

        #region Variables

        /// <summary>
        /// The undo stack's top is the current state, and the snapshots below it are earlier
        /// states. The redo stack holds states that were undone, with the most recently undone one
        /// on top.
        /// </summary>
        private Stack<Record> UndoStack = new Stack<Record>();
        private Stack<Record> RedoStack = new Stack<Record>();

        #endregion Variables

        #region Constructure

        public TreeListRecord()
        {
            InitializeComponent();
        }

        public TreeListRecord(IContainer container)
        {
            // Adding the component to the container lets it be disposed along with the form that
            // owns the container.
            container.Add(this);

            InitializeComponent();
        }

        #endregion Constructure

        #region Functions

        /// <summary>
        /// 紀錄 TreeList 狀態
        /// </summary>
        public void Records(object Tag = null)
        {
            #region 紀錄這次狀態

            // The struct is declared without new, so every field must be assigned below before it
            // is pushed.
            Record NewRecord;

            using (MemoryStream ms = new MemoryStream())
            {
                TreeList.ExportToXml(ms);
                NewRecord.Xml = ms.ToArray();
            }
            // The focus is stored as an expanded-tree row index instead of a node, because the import
            // rebuilds every node and old node references no longer match the tree.
            NewRecord.FocusedNodeIndex = (TreeList.FocusedNode != null) ? TreeList.GetNodeList().IndexOf(TreeList.FocusedNode) : 0;
            NewRecord.FocusedColumnFieldName = (TreeList.FocusedColumn != null) ? TreeList.FocusedColumn.FieldName : "";
            NewRecord.Tag = Tag;

            UndoStack.Push(NewRecord);
            // The history is capped at 50 snapshots. At 51, the stack is turned into a list
            // ordered oldest first, the oldest entry is dropped, and the stack is rebuilt. The
            // Stack constructor pushes the list in order, so the newest snapshot ends up on top
            // again.
            if (UndoStack.Count > 50)
            {
                List<Record> RecordList = UndoStack.Reverse().ToList();
                RecordList.Remove(RecordList.First());
                UndoStack = new Stack<Record>(RecordList);
            }

            // A new action makes the undone states unreachable, so the redo history is thrown
            // away.
            RedoStack.Clear();

            #endregion // 紀錄這次狀態

            CallChanged();
        }

        /// <summary>
        /// 上一個動作
        /// </summary>
        public void Undo(out object Tag)
        {
            Tag = null;

            // At least two entries are needed: the current state to move onto redo, and an earlier
            // state to restore. A single base snapshot cannot be undone.
            if (UndoStack.Count > 1)
            {
                // 目前的動作
                Record EndRecord = UndoStack.Pop();
                RedoStack.Push(EndRecord);

                // 恢復上一步之前的 TreeList
                Record StartRecord = UndoStack.Peek();

                // Any exception while importing or refocusing is swallowed. The stacks have
                // already been shifted, and Tag stays null if the failure happens before it is
                // set.
                try
                {
                    using (MemoryStream ms = new MemoryStream(StartRecord.Xml))
                    {
                        ms.Position = 0;
                        TreeList.ImportFromXml(ms);
                    }
                    // Expanding every node lets the visible index match the node-list index that
                    // Records saved.
                    TreeList.ExpandAll();
                    TreeList.SetFocusedNode(TreeList.GetNodeByVisibleIndex(StartRecord.FocusedNodeIndex));
                    TreeList.FocusedColumn = TreeList.Columns[StartRecord.FocusedColumnFieldName];
                    Tag = StartRecord.Tag;
                }
                catch { }

                CallChanged();
            }
        }

        /// <summary>
        /// 下一個動作
        /// </summary>
        public void Redo(out object Tag)
        {
            Tag = null;

            // The popped state goes back onto the undo stack as the new current state, so a later
            // Undo returns to the state before it.
            if (RedoStack.Count > 0)
            {
                // 目前的動作
                Record CurrentRecord = RedoStack.Pop();
                UndoStack.Push(CurrentRecord);

                try
                {
                    using (MemoryStream ms = new MemoryStream(CurrentRecord.Xml))
                    {
                        ms.Position = 0;
                        TreeList.ImportFromXml(ms);
                    }
                    TreeList.ExpandAll();
                    TreeList.SetFocusedNode(TreeList.GetNodeByVisibleIndex(CurrentRecord.FocusedNodeIndex));
                    TreeList.FocusedColumn = TreeList.Columns[CurrentRecord.FocusedColumnFieldName];
                    Tag = CurrentRecord.Tag;
                }
                catch { }

                CallChanged();
            }
        }

        /// <summary>
        /// 清除紀錄
        /// </summary>
        public void Clear(object Tag = null)
        {
            // Both histories are dropped, and the current tree becomes the single base snapshot,
            // so Undo stays disabled until another Records call.
            UndoStack.Clear();
            RedoStack.Clear();

            Record NewRecord;

            using (MemoryStream ms = new MemoryStream())
            {
                TreeList.ExportToXml(ms);
                NewRecord.Xml = ms.ToArray();
            }
            NewRecord.FocusedNodeIndex = (TreeList.FocusedNode != null) ? TreeList.GetNodeList().IndexOf(TreeList.FocusedNode) : 0;
            NewRecord.FocusedColumnFieldName = (TreeList.FocusedColumn != null) ? TreeList.FocusedColumn.FieldName : "";
            NewRecord.Tag = Tag;

            UndoStack.Push(NewRecord);

            CallChanged();
        }

        #endregion // Functions

        #region Event

        public event ThisChanged Changed;
        private void CallChanged()
        {
            if (Changed != null)
            {
                ChangedEventArgs e = new ChangedEventArgs();
                // Uses the same thresholds as the guards in Undo and Redo, so a bound button is
                // enabled exactly when the call would act.
                e.UndoEnable = UndoStack.Count > 1;
                e.RedoEnable = RedoStack.Count > 0;

                Changed(this, e);
            }
        }

        #endregion // Event

        #region Structure

        public delegate void ThisChanged(object sender, ChangedEventArgs e);
        /// <summary>
        /// One snapshot. FocusedNodeIndex is a position in the expanded tree, not a node reference.
        /// FocusedColumnFieldName is empty when no column had focus.
        /// </summary>
        public struct Record
        {
            public byte[] Xml;
            public int FocusedNodeIndex;
            public string FocusedColumnFieldName;

            public object Tag;
        }
        public class ChangedEventArgs : EventArgs
        {
            public bool UndoEnable;
            public bool RedoEnable;

            public ChangedEventArgs()
            {
            }
        }

        #endregion // Structure

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion Component Designer generated code
    }
}
