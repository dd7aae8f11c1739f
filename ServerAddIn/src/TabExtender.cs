/*
 * A tab for a home server console that builds a WHSForm panel and exposes it with its label and
 * icon, together with a resource manager and a duplicate engine COM object. The panel and dialogs
 * reach the engine through DDEngine, DDJob and DDUser. The constructor also registers an advise
 * sink with QSM, and that sink forwards share-change events to the panel's RefreshShares on the
 * panel's UI thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.Win32;
using Microsoft.HomeServer.Controls.QSM;
using System.Reflection;
using Microsoft.HomeServer.Extensibility;
using Microsoft.HomeServer.SDK.Interop.v1;
using System.Resources;

namespace ServerAddIn
{
	public class TabExtender : IConsoleTab
	{
		private IConsoleServices m_services;
		private WHSForm m_Panel;

        private WHSInfoClass m_whsInfo;

		ResourceManager m_ResourceManager =
			new ResourceManager("ServerAddIn.Resources", System.Reflection.Assembly.GetExecutingAssembly());

        /// <summary>
        /// One engine instance per tab; DDJob and DDUser query it on every access.
        /// </summary>
        DDServeLib.DDEngine m_DD = new DDServeLib.DDEngineClass();

        //////////////////////////////////////////////////////////////////////
        ///
        /// QSM monitoring code - needed to be notified when things change
        /// 
        private QSMAdviseSink m_AS = new QSMAdviseSink();
        private delegate void AdviseDelegate();

        /// <summary>
        /// Receives QSM callbacks and forwards selected events to registered controls. Subscribers
        /// are stored per interest in an array indexed by the QsmInterest value.
        /// </summary>
        private class QSMAdviseSink : qsmif.IQSMAdviseSink
        {
            /// <summary>
            /// Four slots, so any interest passed to RegisterInterest must cast to 0 to 3. A slot
            /// stays null until something registers for it.
            /// </summary>
            private Interest[] _Interests = new Interest[4];

            private class Interest
            {
                /// <summary>
                /// Parallel lists in which controls[i] receives callbacks[i].
                /// </summary>
                public List<Control> controls = new List<Control>();
                public List<Delegate> callbacks = new List<Delegate>();
            }

            #region IQSMAdviseSink Members

            public int AllowOperation(qsmif.IQSMAsync pAsync)
            {
                return 1;
            }

            public void OnCancelOperation(qsmif.IQSMAsync pAsync)
            {
            }

            /// <summary>
            /// Disk events are routed to the VolumeChanged subscribers; with no subscribers the
            /// event is ignored.
            /// </summary>
            public void OnDiskEvent(Guid gDisk, qsmif.QSM_DISK_EVENT eWhat)
            {
                int idx = (int)(Microsoft.HomeServer.Controls.QSM.QsmInterest.VolumeChanged);

                if (null != _Interests[idx])
                {
                    Interest tmp = _Interests[idx];

                    int num = tmp.controls.Count;
                    for (int i = 0; i < num; i++)
                    {
                        // alert subscribers that one or more interests are triggered
                        tmp.controls[i].BeginInvoke(tmp.callbacks[i]);
                    }
                }
            }

            public void OnFolderEvent(Guid gFolder, qsmif.QSM_FOLDER_EVENT eWhat)
            {
            }

            public void OnGlobalEvent(Guid gQSM, qsmif.QSM_GLOBAL_EVENT eWhat)
            {
            }

            public void OnOperationFinished(qsmif.IQSMAsync pAsync)
            {
            }

            public void OnOperationProgress(qsmif.IQSMAsync pAsync)
            {
            }

            public void OnOperationStarted(qsmif.IQSMAsync pAsync)
            {
            }

            public void OnPrepOperation(qsmif.IQSMAsync pAsync)
            {
            }

            public void OnShareEvent(Guid gShare, qsmif.QSM_SHARE_EVENT eWhat)
            {
                // Share events are routed to the ShareChanged slot; the constructor registers the
                // panel's RefreshShares there.
                int idx = (int)(QsmInterest.ShareChanged);

                if (null != _Interests[idx])
                {
                    Interest tmp = _Interests[idx];

                    int num = tmp.controls.Count;
                    for (int i = 0; i < num; i++)
                    {
                        // alert subscribers that one or more interests are triggered
                        tmp.controls[i].BeginInvoke(tmp.callbacks[i]);
                    }
                }
            }

            public void OnVolumeEvent(Guid gVol, qsmif.QSM_VOLUME_EVENT eWhat)
            {
            }

            #endregion

            /// <summary>
            /// Adds a control and callback pair to the interest's slot, creating the slot on first
            /// use. Duplicate registrations are kept, so the callback then runs once per
            /// registration.
            /// </summary>
            public void RegisterInterest(QsmInterest interest, Control parent, Delegate callback)
            {
                int idx = (int)interest;
                if (null == _Interests[idx])
                {
                    _Interests[idx] = new Interest();
                }
                _Interests[idx].controls.Add(parent);
                _Interests[idx].callbacks.Add(callback);
            }
        }
        ///
        /// end of QSM monitoring code
        /// 
        ///////////////////////////////////////////////////////////////////////

		public TabExtender(int width, int height, Microsoft.HomeServer.Extensibility.IConsoleServices consoleServices)
		{
			// The panel gets this tab so it can reach the engine and resources through the
			// properties below.
			m_Panel = new WHSForm(this);
			m_Panel.Size = new Size(width, height);
			m_services = consoleServices;
            
            m_whsInfo = new WHSInfoClass();

            qsmif.QSM q = new qsmif.QSM();
            // wire up the callbacks to the server
            uint adviseCookie = q.Advise(m_AS);
            // The cookie from Advise identifies this sink's registration when setting its advise
            // level.
            q.SetAdviseLevel(adviseCookie, 0x5C);

            // The interest is registered after Advise, so a share event that arrives in between
            // finds a null slot and is ignored.
            m_AS.RegisterInterest(QsmInterest.ShareChanged, this.m_Panel, new AdviseDelegate(m_Panel.RefreshShares));
		}

		#region IConsoleTab Members
		public string TabText
		{
			get { return "Snoop\nde-dupe"; }
		}

        public Bitmap TabImage
		{
			get { return Resources.icon; }
		}

		public Control TabControl
		{
			get { return m_Panel; }
		}

		public Guid SettingsGuid
		{
			get { return Guid.Empty; }
		}

		public bool GetHelp()
		{
			return false;
		}
		#endregion

		public System.Resources.ResourceManager DDResMan
		{
			get { return m_ResourceManager; }
		}

		public IConsoleServices DDServices
		{
			get { return m_services; }
		}

		public DDServeLib.DDEngine DDEngine
		{
			get { return m_DD; }
		}

        /// <summary>
        /// Calls into the engine on every read and returns the job at index 0; no job is cached
        /// here.
        /// </summary>
        public DDServeLib.Job DDJob
        {
            get
            {
                DDServeLib.IDDEngine idd = m_DD;
                return idd.GetJobAtIndex(0);
            }
        }

		/// <summary>
		/// Like DDJob, asks the engine again on every read.
		/// </summary>
		public DDServeLib.User DDUser
		{
            get
            {
                DDServeLib.IDDEngine idd = m_DD;
                return idd.GetUser();
            }
        }

        public WHSForm DDPanel
		{
			get { return m_Panel; }
		}
	}
}
