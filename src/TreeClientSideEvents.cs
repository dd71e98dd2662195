using System;
using System.Web.UI;
using System.ComponentModel;
using System.Drawing.Design;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.Design;

namespace Infragistics.WebUI.UltraWebNavigator
{
	/// <summary>
	/// ClientSideEvents object within Properties object.
	/// </summary>
	[Serializable]
	public class TreeClientSideEvents : IStateManager
	{
		#region Constructors
		/// <summary>
		/// Creates an instance of the ClientSideEvents class.
		/// </summary>
		public TreeClientSideEvents()
		{
		}
		#endregion

		#region Strings

		/// <summary>
		/// Assembly-qualified name so the design-time editor is resolved by name and this assembly
		/// needs no compile-time reference to the design assembly.
		/// </summary>
		private const string ClientSideEventEditor = "Infragistics.WebUI.Design.ClientSideEventEditor, Pelvalio.WebUI.Design.v7.1, Version=7.1.20071.40, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";

		#endregion

		#region properties

		#region DragStart
		/// <summary>
		/// Name of a client-side script that is fired when the client starts dragging.
		/// </summary>
		[NotifyParentProperty( true )]
		[LocalizedDescription( "LD_TreeClientSideEvents_P_DragStart" )]
		[ClientSideEventArgumentsAttribute("oTree, oNode, oDataTransfer, oEvent")]
		[Editor(ClientSideEventEditor,typeof(UITypeEditor))]
		public string DragStart
		{
			get
			{
				// Each handler is stored in view state under a key equal to its property name;
				// renaming a key drops saved values.
				object val = ViewState["DragStart"];
				// An unset handler reads as null, which differs from the empty string Reset
				// assigns.
				return (null == val) ? null : (string)val;
			}
			set
			{
				ViewState["DragStart"] = value;
			}
		}

		#endregion DragStart

		#region Drag
		/// <summary>
		/// Name of client-side script that is fired when the client dragging an item.
		/// </summary>
		[NotifyParentProperty( true )]
		[LocalizedDescription( "LD_TreeClientSideEvents_P_Drag" )]
		[ClientSideEventArgumentsAttribute("oTree, oNode, oDataTransfer, oEvent")]
		[Editor(ClientSideEventEditor,typeof(UITypeEditor))]
		public string Drag
		{
			get
			{
				object val = ViewState["Drag"];
				return (null == val) ? null : (string)val;
			}
			set
			{
				ViewState["Drag"] = value;
			}
		}

		#endregion Drag

		#region Drop
		/// <summary>
		/// Name of client-side script that is fired during the drop process.
		/// </summary>
		[NotifyParentProperty( true )]
		[LocalizedDescription( "LD_TreeClientSideEvents_P_Drop" )]
		[ClientSideEventArgumentsAttribute("oTree, oNode, oDataTransfer, oEvent")]
		[Editor(ClientSideEventEditor,typeof(UITypeEditor))]
		public string Drop
		{
			get
			{
				object val = ViewState["Drop"];
				return (null == val) ? null : (string)val;
			}
			set
			{
				ViewState["Drop"] = value;
			}
		}

		#endregion Drop

		#region DragEnd
		/// <summary>
		/// Name of a client-side script that is fired after the drag and drop process.
		/// </summary>
		[NotifyParentProperty( true )]
		[LocalizedDescription( "LD_TreeClientSideEvents_P_DragEnd" )]
		[ClientSideEventArgumentsAttribute("oTree, oNode, oDataTransfer, oEvent")]
		[Editor(ClientSideEventEditor,typeof(UITypeEditor))]
		public string DragEnd
		{
			get
			{
				object val = ViewState["DragEnd"];
				return (null == val) ? null : (string)val;
			}
			set
			{
				ViewState["DragEnd"] = value;
			}
		}

		#endregion DragEnd

		#region DragEnter
		/// <summary>
		/// Name of a client-side script that is fired while the dragging element enters the drop area.
		/// </summary>
		[NotifyParentProperty( true )]
		[LocalizedDescription( "LD_TreeClientSideEvents_P_DragEnter" )]
		[ClientSideEventArgumentsAttribute("oTree, oNode, oDataTransfer, oEvent")]
		[Editor(ClientSideEventEditor,typeof(UITypeEditor))]
		public string DragEnter
		{
			get
			{
				object val = ViewState["DragEnter"];
				return (null == val) ? null : (string)val;
			}
			set
			{
				ViewState["DragEnter"] = value;
			}
		}

		#endregion DragEnter

		#region DragLeave
		/// <summary>
		/// Name of a client-side script that is fired when the dragged item leaves the allowed drop area.
		/// </summary>
		[NotifyParentProperty( true )]
		[LocalizedDescription( "LD_TreeClientSideEvents_P_DragLeave" )]
		[ClientSideEventArgumentsAttribute("oTree, oNode, oDataTransfer, oEvent")]
		[Editor(ClientSideEventEditor,typeof(UITypeEditor))]
		public string DragLeave
		{
			get
			{
				object val = ViewState["DragLeave"];
				return (null == val) ? null : (string)val;
			}
			set
			{
				ViewState["DragLeave"] = value;
			}
		}

		#endregion DragLeave

		#region DragOver
		/// <summary>
		/// Name of client-side script that is fired while the dragging an item over an area.
		/// </summary>
		[NotifyParentProperty( true )]
		[LocalizedDescription( "LD_TreeClientSideEvents_P_DragOver" )]
		[ClientSideEventArgumentsAttribute("oTree, oNode, oDataTransfer, oEvent")]
		[Editor(ClientSideEventEditor,typeof(UITypeEditor))]
		public string DragOver
		{
			get
			{
				object val = ViewState["DragOver"];
				return (null == val) ? null : (string)val;
			}
			set
			{
				ViewState["DragOver"] = value;
			}
		}

		#endregion DragOver

		#region AfterBeginNodeEdit
		/// <summary>
		/// Name of a client-side script that is fired when node edit begins.
		/// </summary>
		[NotifyParentProperty( true )]
		[LocalizedDescription( "LD_TreeClientSideEvents_P_AfterBeginNodeEdit" )]
		[ClientSideEventArgumentsAttribute("treeId, nodeId")]
		[Editor(ClientSideEventEditor,typeof(UITypeEditor))]
		public string AfterBeginNodeEdit
		{
			get
			{
				object val = ViewState["AfterBeginNodeEdit"];
				return (null == val) ? null : (string)val;
			}
			set
			{
				ViewState["AfterBeginNodeEdit"] = value;
			}
		}

		#endregion AfterBeginNodeEdit

		#region AfterEndNodeEdit
		/// <summary>
		/// Name of a client-side script that is fired when node edit ends.
		/// </summary>
		[NotifyParentProperty( true )]
		[LocalizedDescription( "LD_TreeClientSideEvents_P_AfterEndNodeEdit" )]
		[ClientSideEventArgumentsAttribute("treeId, nodeId")]
		[Editor(ClientSideEventEditor,typeof(UITypeEditor))]
		public string AfterEndNodeEdit
		{
			get
			{
				object val = ViewState["AfterEndNodeEdit"];
				return (null == val) ? null : (string)val;
			}
			set
			{
				ViewState["AfterEndNodeEdit"] = value;
			}
		}

		#endregion AfterEndNodeEdit

		#region AfterNodeSelectionChange
		/// <summary>
		/// Name of a client-side script that is fired when a node is selected.
		/// </summary>
		[NotifyParentProperty( true )]
		[LocalizedDescription( "LD_TreeClientSideEvents_P_AfterNodeSelectionChange" )]
		[ClientSideEventArgumentsAttribute("treeId, nodeId")]
		[Editor(ClientSideEventEditor,typeof(UITypeEditor))]
		public string AfterNodeSelectionChange
		{
			get
			{
				object val = ViewState["AfterNodeSelectionChange"];
				return (null == val) ? null : (string)val;
			}
			set
			{
				ViewState["AfterNodeSelectionChange"] = value;
			}
		}

		#endregion AfterNodeSelectionChange

		#region AfterNodeUpdate
		/// <summary>
		/// Name of a client-side script that is fired after the node is updated.
		/// </summary>
		[NotifyParentProperty( true )]
		[LocalizedDescription( "LD_TreeClientSideEvents_P_AfterNodeUpdate" )]
		[ClientSideEventArgumentsAttribute("treeId, nodeId")]
		[Editor(ClientSideEventEditor,typeof(UITypeEditor))]
		public string AfterNodeUpdate
		{
			get
			{
				object val = ViewState["AfterNodeUpdate"];
				return (null == val) ? null : (string)val;
			}
			set
			{
				ViewState["AfterNodeUpdate"] = value;
			}
		}

		#endregion AfterNodeUpdate

		#region BeforeBeginNodeEdit
		/// <summary>
		/// Name of a client-side script that is fired before node edit begins.
		/// </summary>
		[NotifyParentProperty( true )]
		[LocalizedDescription( "LD_TreeClientSideEvents_P_BeforeBeginNodeEdit" )]
		[ClientSideEventArgumentsAttribute("treeId, nodeId")]
		[Editor(ClientSideEventEditor,typeof(UITypeEditor))]
		public string BeforeBeginNodeEdit
		{
			get
			{
				object val = ViewState["BeforeBeginNodeEdit"];
				return (null == val) ? null : (string)val;
			}
			set
			{
				ViewState["BeforeBeginNodeEdit"] = value;
			}
		}

		#endregion BeforeBeginNodeEdit

		#region BeforeEndNodeEdit
		/// <summary>
		/// Name of a client-side script that is fired before node edit ends. You can test for new value to validate.
		/// </summary>
		[NotifyParentProperty( true )]
		[LocalizedDescription( "LD_TreeClientSideEvents_P_BeforeEndNodeEdit" )]
		[ClientSideEventArgumentsAttribute("treeId, nodeId, newValue")]
		[Editor(ClientSideEventEditor,typeof(UITypeEditor))]
		public string BeforeEndNodeEdit
		{
			get
			{
				object val = ViewState["BeforeEndNodeEdit"];
				return (null == val) ? null : (string)val;
			}
			set
			{
				ViewState["BeforeEndNodeEdit"] = value;
			}
		}

		#endregion BeforeEndNodeEdit

		#region BeforeNodeSelectionChange
		/// <summary>
		/// Name of a client-side script that is fired before a node is selected.
		/// </summary>
		[NotifyParentProperty( true )]
		[LocalizedDescription( "LD_TreeClientSideEvents_P_BeforeNodeSelectionChange" )]
		[ClientSideEventArgumentsAttribute("treeId, oldNodeId, newNodeId")]
		[Editor(ClientSideEventEditor,typeof(UITypeEditor))]
		public string BeforeNodeSelectionChange
		{
			get
			{
				object val = ViewState["BeforeNodeSelectionChange"];
				return (null == val) ? null : (string)val;
			}
			set
			{
				ViewState["BeforeNodeSelectionChange"] = value;
			}
		}

		#endregion BeforeNodeSelectionChange

		#region BeforeNodeUpdate
		/// <summary>
		/// Name of a client-side script that is fired before the node is updated. You can test for new value to validate.
		/// </summary>
		[NotifyParentProperty( true )]
		[LocalizedDescription( "LD_TreeClientSideEvents_P_BeforeNodeUpdate" )]
		[ClientSideEventArgumentsAttribute("treeId, nodeId, newValue")]
		[Editor(ClientSideEventEditor,typeof(UITypeEditor))]
		public string BeforeNodeUpdate
		{
			get
			{
				object val = ViewState["BeforeNodeUpdate"];
				return (null == val) ? null : (string)val;
			}
			set
			{
				ViewState["BeforeNodeUpdate"] = value;
			}
		}

		#endregion BeforeNodeUpdate

		#region NodeChecked
		/// <summary>
		/// Name of a client-side script that is fired when a node is checked or unchecked.
		/// </summary>
		[NotifyParentProperty( true )]
		[LocalizedDescription( "LD_TreeClientSideEvents_P_NodeChecked" )]
		[ClientSideEventArgumentsAttribute("treeId, nodeId, bChecked")]
		[Editor(ClientSideEventEditor,typeof(UITypeEditor))]
		public string NodeChecked
		{
			get
			{
				
				object val = ViewState["NodeChecked"];
				return (null == val) ? null : (string)val;
			}
			set
			{
				ViewState["NodeChecked"] = value;
			}
		}

		#endregion NodeChecked

		#region EditKeyDown
		/// <summary>
		/// Name of a client-side script that is fired when a key is pressed during an edit of a NodeText area.
		/// </summary>
		[NotifyParentProperty( true )]
		[LocalizedDescription( "LD_TreeClientSideEvents_P_EditKeyDown" )]
		[ClientSideEventArgumentsAttribute("treeId, nodeId, keyCode")]
		[Editor(ClientSideEventEditor,typeof(UITypeEditor))]
		public string EditKeyDown
		{
			get
			{
				object val = ViewState["EditKeyDown"];
				return (null == val) ? null : (string)val;
			}
			set
			{
				ViewState["EditKeyDown"] = value;
			}
		}

		#endregion EditKeyDown

		#region EditKeyUp
		/// <summary>
		/// Name of a client-side script that is fired when a key is released during an edit of a NodeText.
		/// </summary>
		[NotifyParentProperty( true )]
		[LocalizedDescription( "LD_TreeClientSideEvents_P_EditKeyUp" )]
		[ClientSideEventArgumentsAttribute("treeId, nodeId, keyCode")]
		[Editor(ClientSideEventEditor,typeof(UITypeEditor))]
		public string EditKeyUp
		{
			get
			{
				object val = ViewState["EditKeyUp"];
				return (null == val) ? null : (string)val;
			}
			set
			{
				ViewState["EditKeyUp"] = value;
			}
		}

		#endregion EditKeyUp

		#region InitializeTree
		/// <summary>
		/// Name of a client-side script that is fired when the tree is being initialized.
		/// </summary>
		[NotifyParentProperty( true )]
		[LocalizedDescription( "LD_TreeClientSideEvents_P_InitializeTree" )]
		[ClientSideEventArgumentsAttribute("treeId")]
		[Editor(ClientSideEventEditor,typeof(UITypeEditor))]
		public string InitializeTree
		{
			get
			{
				object val = ViewState["InitializeTree"];
				return (null == val) ? null : (string)val;
			}
			set
			{
				ViewState["InitializeTree"] = value;
			}
		}

		#endregion InitializeTree

		#region KeyDown
		/// <summary>
		/// Name of a client-side script that is fired when a key is pressed on the tree.
		/// </summary>
		[NotifyParentProperty( true )]
		[LocalizedDescription( "LD_TreeClientSideEvents_P_KeyDown" )]
		[ClientSideEventArgumentsAttribute("treeId, keyCode")]
		[Editor(ClientSideEventEditor,typeof(UITypeEditor))]
		public string KeyDown
		{
			get
			{
				object val = ViewState["KeyDown"];
				return (null == val) ? null : (string)val;
			}
			set
			{
				ViewState["KeyDown"] = value;
			}
		}

		#endregion KeyDown

		#region KeyUp
		/// <summary>
		/// Name of a client-side script that is fired when a key is released on the tree.
		/// </summary>
		[NotifyParentProperty( true )]
		[LocalizedDescription( "LD_TreeClientSideEvents_P_KeyUp" )]
		[ClientSideEventArgumentsAttribute("treeId, keyCode")]
		[Editor(ClientSideEventEditor,typeof(UITypeEditor))]
		public string KeyUp
		{
			get
			{
				object val = ViewState["KeyUp"];
				return (null == val) ? null : (string)val;
			}
			set
			{
				ViewState["KeyUp"] = value;
			}
		}

		#endregion KeyUp

		#region NodeClick
		/// <summary>
		/// Name of a client-side script that is fired when a node is clicked.
		/// </summary>
		[NotifyParentProperty( true )]
		[LocalizedDescription( "LD_TreeClientSideEvents_P_NodeClick" )]
		[ClientSideEventArgumentsAttribute("treeId, nodeId, button")]
		[Editor(ClientSideEventEditor,typeof(UITypeEditor))]
		public string NodeClick
		{
			get
			{
				object val = ViewState["NodeClick"];
				return (null == val) ? null : (string)val;
			}
			set
			{
				ViewState["NodeClick"] = value;
			}
		}

		#endregion NodeClick

		#region NodeCollapse
		/// <summary>
		/// Name of a client-side script that is fired when a node is collapsed.
		/// </summary>
		[NotifyParentProperty( true )]
		[LocalizedDescription( "LD_TreeClientSideEvents_P_NodeCollapse" )]
		[ClientSideEventArgumentsAttribute("treeId, nodeId")]
		[Editor(ClientSideEventEditor,typeof(UITypeEditor))]
		public string NodeCollapse
		{
			get
			{
				object val = ViewState["NodeCollapse"];
				return (null == val) ? null : (string)val;
			}
			set
			{
				ViewState["NodeCollapse"] = value;
			}
		}

		#endregion NodeCollapse

		#region NodeExpand
		/// <summary>
		/// Name of a client-side script that is fired when a node is expanded.
		/// </summary>
		[NotifyParentProperty( true )]
		[LocalizedDescription( "LD_TreeClientSideEvents_P_NodeExpand" )]
		[ClientSideEventArgumentsAttribute("treeId, nodeId")]
		[Editor(ClientSideEventEditor,typeof(UITypeEditor))]
		public string NodeExpand
		{
			get
			{
				object val = ViewState["NodeExpand"];
				return (null == val) ? null : (string)val;
			}
			set
			{
				ViewState["NodeExpand"] = value;
			}
		}

		#endregion NodeExpand

		#region DemandLoad
		/// <summary>
		/// Name of a client-side script that is fired when child nodes are to be loaded on demand.
		/// </summary>
		[NotifyParentProperty( true )]
		[LocalizedDescription( "LD_TreeClientSideEvents_P_DemandLoad" )]
		[ClientSideEventArgumentsAttribute("treeId, nodeId")]
		[Editor(ClientSideEventEditor,typeof(UITypeEditor))]
		public string DemandLoad
		{
			get
			{
				object val = ViewState["DemandLoad"];
				return (null == val) ? null : (string)val;
			}
			set
			{
				ViewState["DemandLoad"] = value;
			}
		}

		#endregion DemandLoad

		#endregion properties

		#region Methods

		/// <summary>
		/// Returns a serialized version of this object used to store it in the HtmlOutput.
		/// </summary>
		/// <returns>An empty string.</returns>
		public override string ToString()
		{
			// Returns an empty string whatever handlers are set.
			return "";
		}

		/// <summary>
		/// Resets all properties of this object to their default value.
		/// </summary>
		public void Reset()
		{
			// Reset stores empty strings instead of removing entries, so afterwards every handler
			// reads as "" rather than null.
			AfterBeginNodeEdit="";
			AfterEndNodeEdit="";
			AfterNodeSelectionChange="";
			AfterNodeUpdate="";
			BeforeBeginNodeEdit="";
			BeforeEndNodeEdit="";
			BeforeNodeSelectionChange="";
			BeforeNodeUpdate="";
			NodeChecked="";
			EditKeyDown="";
			EditKeyUp="";
			InitializeTree="";
			KeyDown="";
			KeyUp="";
			NodeClick="";
			NodeCollapse="";
			NodeExpand="";
			DemandLoad="";
			DragStart="";
			Drag="";
			Drop="";
			DragEnd="";
			DragEnter="";
			DragLeave="";
			DragOver="";
		}

		/// <summary>
		/// Cause the properties of this object to become identical to those of another similar object.
		/// </summary>
		/// <param name="passin">Clones the properties of the passed-in object to this object.</param>
		/// <returns>Returns the passed-in object.</returns>
		public TreeClientSideEvents CopyFrom(TreeClientSideEvents passin)
		{
			// Nulls are copied as well, so an unset handler in passin clears the matching handler
			// here.
			AfterBeginNodeEdit=passin.AfterBeginNodeEdit;
			AfterEndNodeEdit=passin.AfterEndNodeEdit;
			AfterNodeSelectionChange=passin.AfterNodeSelectionChange;
			AfterNodeUpdate=passin.AfterNodeUpdate;
			BeforeBeginNodeEdit=passin.BeforeBeginNodeEdit;
			BeforeEndNodeEdit=passin.BeforeEndNodeEdit;
			BeforeNodeSelectionChange=passin.BeforeNodeSelectionChange;
			BeforeNodeUpdate=passin.BeforeNodeUpdate;
			NodeChecked=passin.NodeChecked;
			EditKeyDown=passin.EditKeyDown;
			EditKeyUp=passin.EditKeyUp;
			InitializeTree=passin.InitializeTree;
			KeyDown=passin.KeyDown;
			KeyUp=passin.KeyUp;
			NodeClick=passin.NodeClick;
			NodeCollapse=passin.NodeCollapse;
			NodeExpand=passin.NodeExpand;
			DemandLoad=passin.DemandLoad;
			DragStart=passin.DragStart;
			Drag=passin.Drag;
			Drop=passin.Drop;
			DragEnd=passin.DragEnd;
			DragEnter=passin.DragEnter;
			DragLeave=passin.DragLeave;
			DragOver=passin.DragOver;
			// Returns the source object, not this instance, so chained calls continue on passin.
			return passin;
		}

		/// <summary>
		/// Unlike CopyFrom, only handlers set in passin are copied; a null leaves the current value
		/// untouched, so this merges rather than replaces.
		/// </summary>
		internal TreeClientSideEvents CopyFromSerializable(TreeClientSideEvents passin)
		{
			if( passin.AfterBeginNodeEdit != null )
				AfterBeginNodeEdit = passin.AfterBeginNodeEdit;
			if( passin.AfterEndNodeEdit != null )
				AfterEndNodeEdit = passin.AfterEndNodeEdit;
			if( passin.AfterNodeSelectionChange != null )
				AfterNodeSelectionChange = passin.AfterNodeSelectionChange;
			if( passin.AfterNodeUpdate != null )
				AfterNodeUpdate = passin.AfterNodeUpdate;
			if( passin.BeforeBeginNodeEdit != null )
				BeforeBeginNodeEdit = passin.BeforeBeginNodeEdit;
			if( passin.BeforeEndNodeEdit != null )
				BeforeEndNodeEdit = passin.BeforeEndNodeEdit;
			if( passin.BeforeNodeSelectionChange != null )
				BeforeNodeSelectionChange = passin.BeforeNodeSelectionChange;
			if( passin.BeforeNodeUpdate != null )
				BeforeNodeUpdate = passin.BeforeNodeUpdate;
			if( passin.NodeChecked != null )
				NodeChecked = passin.NodeChecked;
			if( passin.EditKeyDown != null )
				EditKeyDown = passin.EditKeyDown;
			if( passin.EditKeyUp != null )
				EditKeyUp = passin.EditKeyUp;
			if( passin.InitializeTree != null )
				InitializeTree = passin.InitializeTree;
			if( passin.KeyDown != null )
				KeyDown = passin.KeyDown;
			if( passin.KeyUp != null )
				KeyUp = passin.KeyUp;
			if( passin.NodeClick != null )
				NodeClick = passin.NodeClick;
			if( passin.NodeCollapse != null )
				NodeCollapse = passin.NodeCollapse;
			if( passin.NodeExpand != null )
				NodeExpand = passin.NodeExpand;
			if( passin.DemandLoad != null )
				DemandLoad = passin.DemandLoad;
			if( passin.DragStart != null )
				DragStart = passin.DragStart;
			if( passin.Drag != null )
				Drag = passin.Drag;
			if( passin.Drop != null )
				Drop = passin.Drop;
			if( passin.DragEnd != null )
				DragEnd = passin.DragEnd;
			if( passin.DragEnter != null )
				DragEnter = passin.DragEnter;
			if( passin.DragLeave != null )
				DragLeave = passin.DragLeave;
			if( passin.DragOver != null )
				DragOver = passin.DragOver;
			// Like CopyFrom, this returns the source object rather than this instance.
			return passin;
		}

		#endregion Methods

		#region IState implementation

		private StateBag _viewState = null;

		bool _isTrackingViewState = false;

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		protected System.Web.UI.StateBag ViewState 
		{
			get 
			{
				if (this._viewState == null) 
				{
					// The StateBag is created on first use; if tracking already started, it must
					// begin tracking at once or later changes would not be saved.
					this._viewState = new StateBag(false);
					if (_isTrackingViewState)
						((IStateManager)(this._viewState)).TrackViewState();
				}
				return this._viewState;
			}
		}
		
		bool IStateManager.IsTrackingViewState
		{
			get { return this._isTrackingViewState; }
		}

		/// <summary>
		/// Loading goes through the ViewState property so the bag is created on demand before state
		/// is restored.
		/// </summary>
		void IStateManager.LoadViewState(object savedState) 
		{
			((IStateManager)(this.ViewState)).LoadViewState (savedState);
		}

		object IStateManager.SaveViewState() 
		{
			// With no bag ever created, nothing is saved and null is returned.
			if (this._viewState != null) 
				return ((IStateManager)(this._viewState)).SaveViewState();
			return null;
		}

		void IStateManager.TrackViewState() 
		{
			// The flag is set even before the bag exists, so a bag created later still starts
			// tracking.
			this._isTrackingViewState = true;
			if (this._viewState != null)
				((IStateManager)(this._viewState)).TrackViewState();
		}

		#endregion
	}
}
