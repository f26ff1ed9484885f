/*
 * Hosts a split container with a navigation tree on the left and the chosen data view on the
 * right. The constructor creates the five views, keeps them all in mDataViews and shows a first
 * tree holding only the general parameters view. Initialize wraps the import parameters in a view
 * model, hands the same instance to every view and rebuilds the tree for the selected layer mode.
 * A LayerChanged event from the parameters view rebuilds the tree again. Selecting a tree node
 * raises ViewSelected, which swaps the view shown in the right panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vector.CANoe.FunctionBus.AUTOSARImporter.Interface;

namespace Vector.CANoe.FunctionBus.AUTOSARImporterGUI
{
    public class MainControl : UserControl, IGUIComponent
    {
        private ImportParameters mImportParameters;
        private List<IViewBase> mDataViews;
        /// <summary>
        /// Maps an AutosarLayer value cast to UInt32 to the views shown under that layer;
        /// NavigationView reads only the keys whose flags are set in the layer it is given.
        /// </summary>
        private Dictionary<UInt32, IViewBase[]> mCurrentDataViews;
        private NavigationView mNavigationView;
        private ParametersView mGeneralParametersView;
        private SWCsView mSWCsView;
        private SOMEIPParametersView mSomeIPParametersView;
        private ClustersView mNetworksView;
        private PDUTypesView mPDUTypesView;
        private ImportParametersViewModel mViewModel;
        private System.ComponentModel.IContainer components;
        private SplitContainer mSplitContainer;

        public MainControl()
        {
            InitializeComponent();
            mDataViews = new List<IViewBase>();
            mCurrentDataViews = new Dictionary<UInt32, IViewBase[]>();

            mNavigationView = new NavigationView();
            mSomeIPParametersView = new SOMEIPParametersView();
            mNetworksView = new ClustersView();
            mSWCsView = new SWCsView();
            mGeneralParametersView = new ParametersView();
            mGeneralParametersView.LayerChanged += mParametersView_LayerChanged;
            mPDUTypesView = new PDUTypesView();

            mDataViews.AddRange(new IViewBase[] { 
                                                mGeneralParametersView, 
                                                mSWCsView,  
                                                mSomeIPParametersView,   
                                                mNetworksView,
                                                mPDUTypesView});

            // This first AddViews call places the general parameters view as the tree's first
            // node. Later rebuilds keep the first node and replace the rest, so this view stays
            // reachable although later dictionaries leave it out.
            mCurrentDataViews.Add((UInt32)AutosarLayer.eSoftwareComponentLayer, new IViewBase[] { mGeneralParametersView }); 
            mSplitContainer.Panel1.Controls.Add(mNavigationView);     
            mNavigationView.Dock = DockStyle.Fill;

            mNavigationView.AddViews(mCurrentDataViews, AutosarLayer.eSoftwareComponentLayer);
            mNavigationView.ViewSelected += mNavigationView_ViewSelected;
        }

        public event HelpEventHandler HelpRequestedEvent;

        protected override void OnLoad(EventArgs e)
        {
            // The first AddViews call selects the first node before attaching its AfterSelect
            // handler, so no ViewSelected event arrives for it and the panel is filled here.
            LoadSelectedView();
            base.OnLoad(e);
        }

        private void LoadSelectedView()
        {
            // Removing the previous view does not dispose it, so the same instance can be shown
            // again later.
            mSplitContainer.Panel2.Controls.Clear();

            IViewBase selectedView = mNavigationView.GetSelectedView();

            if (selectedView != null)
            {
                (selectedView as UserControl).Dock = DockStyle.Fill;
                mSplitContainer.Panel2.Controls.Add(selectedView as UserControl);
            }
        }

        private void mNavigationView_ViewSelected(object sender, EventArgs e)
        {
            LoadSelectedView();
        }

        private void mParametersView_LayerChanged(object sender, EventArgs e)
        {
            UpdateNavigationView(); 
        }

        #region IGUIComponent Members

        public void Initialize(ImportParameters p)
        {
            mImportParameters = p;
            mViewModel = new ImportParametersViewModel(mImportParameters);
            
            // init views
            mDataViews.ForEach(i => { i.Initialize(mViewModel); });

            // update navigation tree depending on selected layer
            UpdateNavigationView();             
        }

        public UserControl GetUserControl()
        {
            return this;
        }
        #endregion

        /// <summary>
        /// Reads mViewModel, so it relies on Initialize having created it.
        /// </summary>
        private void UpdateNavigationView()
        {
            // Cleared first because Dictionary.Add throws on a key that is already present.
            mCurrentDataViews.Clear();

            // Both flags may be set. The tree then gets the Communication group with the SOME/IP,
            // clusters and PDU types views, followed by the software-component view as a root
            // node. With neither flag set, the dictionary stays empty.
            if (mViewModel.SelectedLayerMode.LayerMode.HasFlag(AutosarLayer.eApplicationLayer))
            {
                mCurrentDataViews.Add((UInt32)AutosarLayer.eApplicationLayer, new IViewBase[] { 
                                                                        mSomeIPParametersView,
                                                                        mNetworksView,
                                                                        mPDUTypesView});
            }
            if (mViewModel.SelectedLayerMode.LayerMode.HasFlag(AutosarLayer.eSoftwareComponentLayer))
            {
                mCurrentDataViews.Add((UInt32)AutosarLayer.eSoftwareComponentLayer, new IViewBase[] { mSWCsView });
            }

            mNavigationView.AddViews(mCurrentDataViews, mViewModel.SelectedLayerMode.LayerMode);
        }          
        
        private void MainControl_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // With no subscribers the event is null, so help requests are then ignored.
            if (HelpRequestedEvent != null)
            {
                HelpRequestedEvent(sender, hlpevent);
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Only the shown view sits in the panel, so the others are disposed here.
            if (disposing)
                mDataViews.ForEach(i => { (i as UserControl).Dispose(); });
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainControl));
            this.mSplitContainer = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.mSplitContainer)).BeginInit();
            this.mSplitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // mSplitContainer
            // 
            this.mSplitContainer.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.mSplitContainer, "mSplitContainer");
            this.mSplitContainer.Name = "mSplitContainer";
            // 
            // MainControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mSplitContainer);
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "MainControl";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.MainControl_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.mSplitContainer)).EndInit();
            this.mSplitContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
