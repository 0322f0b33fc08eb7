/*
 * Connects COM connection-point events from a source object to .NET delegates. The provider wraps
 * the object's IConnectionPointContainer, and on the first handler added for any event it looks up
 * the connection point for the _IDbConnectEvents source interface and keeps it. Each added handler
 * gets its own sink helper, which is advised on that connection point, holds the cookie Advise
 * returns, and stores the delegate in the one field matching its event; when the source calls a
 * method on the helper, the arguments go to that delegate if it is set. Removing a handler finds
 * the first helper holding an equal delegate, unadvises it and drops it from the list, and
 * removing the last one releases the connection point so the next add starts again from Init. All
 * add, remove and cleanup work locks on the provider instance, and Dispose or the finalizer
 * unadvises any helpers still stored.
 */
namespace CAO{
	using System;
	using System.Collections;
	using System.Threading;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;

	#pragma warning disable 1591

        //===========================================================================
		// Interface: _IDbConnectEvents
		// Guid: CC249C72-6E57-4FC6-8B52-DFFBCE977E2F
		//===========================================================================
		[ClassInterface(ClassInterfaceType.None) ]
		[TypeLibType(TypeLibTypeFlags.FHidden) ]
		public sealed class _IDbConnectEvents_SinkHelper : CAO._IDbConnectEvents
		{
			/// <summary>
			/// Each helper is created for one subscription, and only one of these eleven fields is
			/// set on it, by the matching add method of the provider; the rest stay null, so calls
			/// from the source for other events do nothing on this helper.
			/// </summary>
			public _IDbConnectEvents_OnConnectEventHandler m_OnConnectDelegate = null;
            /// <summary>
            /// Set only on helpers made by add_OnDisconnect; the equality test in
            /// remove_OnDisconnect reads this field to find the helper to unadvise.
            /// </summary>
            public _IDbConnectEvents_OnDisconnectEventHandler m_OnDisconnectDelegate = null;
            public _IDbConnectEvents_OnLinkTemplateCreatedEventHandler m_OnLinkTemplateCreatedDelegate = null;
            public _IDbConnectEvents_OnLinkTemplateModifiedEventHandler m_OnLinkTemplateModifiedDelegate = null;
            public _IDbConnectEvents_OnLinkTemplateDeletedEventHandler m_OnLinkTemplateDeletedDelegate = null;
            public _IDbConnectEvents_OnLabelTemplateCreatedEventHandler m_OnLabelTemplateCreatedDelegate = null;
            public _IDbConnectEvents_OnLabelTemplateModifiedEventHandler m_OnLabelTemplateModifiedDelegate = null;
            public _IDbConnectEvents_OnLabelTemplateDeletedEventHandler m_OnLabelTemplateDeletedDelegate = null;
            /// <summary>
            /// The three query fields follow the same pattern: each is set by its own add method
            /// and compared by its own remove method, never by the others.
            /// </summary>
            public _IDbConnectEvents_OnQueryCreatedEventHandler m_OnQueryCreatedDelegate = null;
            public _IDbConnectEvents_OnQueryModifiedEventHandler m_OnQueryModifiedDelegate = null;
            public _IDbConnectEvents_OnQueryDeletedEventHandler m_OnQueryDeletedDelegate = null;

            /// <summary>
            /// Cookie filled in by Advise for this helper. It is the value that remove and Cleanup
            /// pass to Unadvise, and it stays 0 until Advise writes it.
            /// </summary>
            public int m_dwCookie = 0;

            /// <summary>
            /// Called by the event source through the connection point. It forwards the connection
            /// string to the OnConnect delegate and does nothing when this helper was registered
            /// for some other event, since that field is then null.
            /// </summary>
            public void OnConnect(String sConnect)
            {
	            if(m_OnConnectDelegate != null){
		            m_OnConnectDelegate(sConnect);
		            return;				}
            }


            /// <summary>
            /// Same forwarding as OnConnect, for the disconnect notification. A helper added
            /// through any other add method leaves this delegate null and drops the call.
            /// </summary>
            public void OnDisconnect(String sConnect)
            {
	            if(m_OnDisconnectDelegate != null){
		            m_OnDisconnectDelegate(sConnect);
		            return;				}
            }


            /// <summary>
            /// Passes both strings through unchanged in the order the source supplies them,
            /// connection first and link template second.
            /// </summary>
            public void OnLinkTemplateCreated(String sConnect, String sLinkTemplate)
            {
	            if(m_OnLinkTemplateCreatedDelegate != null){
		            m_OnLinkTemplateCreatedDelegate(sConnect, sLinkTemplate);
		            return;				}
            }


            /// <summary>
            /// Fires on the one helper whose modified-link-template delegate was set. Every other
            /// helper advised on the same connection point also receives the call and ignores it.
            /// </summary>
            public void OnLinkTemplateModified(String sConnect, String sLinkTemplate)
            {
	            if(m_OnLinkTemplateModifiedDelegate != null){
		            m_OnLinkTemplateModifiedDelegate(sConnect, sLinkTemplate);
		            return;				}
            }


            /// <summary>
            /// Null-guarded like the other callbacks, so a deletion notice that arrives between
            /// Advise and the delegate assignment in the add method is dropped silently.
            /// </summary>
            public void OnLinkTemplateDeleted(String sConnect, String sLinkTemplate)
            {
	            if(m_OnLinkTemplateDeletedDelegate != null){
		            m_OnLinkTemplateDeletedDelegate(sConnect, sLinkTemplate);
		            return;				}
            }


            /// <summary>
            /// Label template callbacks mirror the link template ones: the connection string and
            /// then the template name, forwarded only when this helper's label-created delegate is
            /// set.
            /// </summary>
            public void OnLabelTemplateCreated(String sConnect, String sLabelTemplate)
            {
	            if(m_OnLabelTemplateCreatedDelegate != null){
		            m_OnLabelTemplateCreatedDelegate(sConnect, sLabelTemplate);
		            return;				}
            }


            /// <summary>
            /// Forwards to the label-modified delegate; its removal counterpart in the provider is
            /// remove_OnLabelTemplateModified, which matches on this field.
            /// </summary>
            public void OnLabelTemplateModified(String sConnect, String sLabelTemplate)
            {
	            if(m_OnLabelTemplateModifiedDelegate != null){
		            m_OnLabelTemplateModifiedDelegate(sConnect, sLabelTemplate);
		            return;				}
            }


            /// <summary>
            /// Forwards a label template deletion; without a delegate on this field the call
            /// returns and nothing happens.
            /// </summary>
            public void OnLabelTemplateDeleted(String sConnect, String sLabelTemplate)
            {
	            if(m_OnLabelTemplateDeletedDelegate != null){
		            m_OnLabelTemplateDeletedDelegate(sConnect, sLabelTemplate);
		            return;				}
            }


            /// <summary>
            /// Query callbacks carry the connection string and the query name, and each forwards to
            /// its own field only.
            /// </summary>
            public void OnQueryCreated(String sConnect, String sQuery)
            {
	            if(m_OnQueryCreatedDelegate != null){
		            m_OnQueryCreatedDelegate(sConnect, sQuery);
		            return;				}
            }


            /// <summary>
            /// Forwards a query modification to the delegate set by add_OnQueryModified, if this
            /// helper was made there.
            /// </summary>
            public void OnQueryModified(String sConnect, String sQuery)
            {
	            if(m_OnQueryModifiedDelegate != null){
		            m_OnQueryModifiedDelegate(sConnect, sQuery);
		            return;				}
            }


            /// <summary>
            /// Last of the eleven forwarding methods; like the others it returns nothing to the
            /// source and relies on the null check to skip helpers for other events.
            /// </summary>
            public void OnQueryDeleted(String sConnect, String sQuery)
            {
	            if(m_OnQueryDeletedDelegate != null){
		            m_OnQueryDeletedDelegate(sConnect, sQuery);
		            return;				}
            }


            /// <summary>
            /// Internal, so helpers are built only inside this assembly. The provider's add methods
            /// advise a new helper first and then assign its delegate.
            /// </summary>
            internal _IDbConnectEvents_SinkHelper()
            {
            }
        }


        //===========================================================================
		// _IDbConnectEvents_EventProvider
		//===========================================================================
		internal sealed class _IDbConnectEvents_EventProvider : CAO._IDbConnectEvents_Event, IDisposable
		{
			//----------------------------
			// Fields
			//----------------------------
			IConnectionPointContainer  m_ConnectionPointContainer = null;
			/// <summary>
			/// Holds one helper per added handler, in the order they were added. It is null until
			/// Init runs and becomes null again after the last helper is removed.
			/// </summary>
			ArrayList                  m_aEventSinkHelpers        = null;
			/// <summary>
			/// Connection point for the _IDbConnectEvents IID. Null serves as the not-initialized
			/// state that makes the next add call Init, and it is nulled together with the helper
			/// list.
			/// </summary>
			IConnectionPoint           m_ConnectionPoint          = null;

			//----------------------------
			// Event provider class
			//----------------------------
			public _IDbConnectEvents_EventProvider(Object objSubject)
			{
				// Only the container is kept here; no connection point is looked up until the
				// first handler is added. The cast throws InvalidCastException if objSubject does
				// not support IConnectionPointContainer.
				m_ConnectionPointContainer = (IConnectionPointContainer)objSubject;
			}

            //----------------------------
            // Initialize
            //----------------------------
            private void Init()
            {
                // Query IConnectionPointContainer for the connection point corresponding to
                // the _IDbConnectEvents source interface.

                // Get the connection point for this source iid
                Guid _IDbConnectEventsGuid = new Guid("cc249c72-6e57-4fc6-8b52-dffbce977e2f");
                // The GUID must match the _IDbConnectEvents interface GUID. The container looks up
                // the source interface by this IID, and a different value would find no connection
                // point.
                // Stored so that later adds reuse one connection point instead of looking it up
                // again for each handler.
                m_ConnectionPointContainer.FindConnectionPoint(ref _IDbConnectEventsGuid, out m_ConnectionPoint);

                // callbacks
                m_aEventSinkHelpers = new ArrayList();
            }


            //-------------------------------------------------------------------------
            //-------------------------------------------------------------------------
            //-------------------------------------------------------------------------
            // Overridden interface functions
            //-------------------------------------------------------------------------
            //-------------------------------------------------------------------------
            //-------------------------------------------------------------------------
            public void add_OnConnect(_IDbConnectEvents_OnConnectEventHandler aOnOnConnect)
            {
                // Lock
                Monitor.Enter(this);
                // Monitor.Enter comes before try, so Exit in finally runs only once the lock is
                // actually held. The lock object is the provider itself, shared with every other
                // add, remove and Cleanup.
                try
                {
	                // Check the connection point
	                if(m_ConnectionPoint == null)
	                {
		                // Runs on the very first add and again after a removal has released
		                // everything, which gives a fresh connection point and an empty helper
		                // list.
		                this.Init();
	                }

	                // Create the delegate
	                _IDbConnectEvents_SinkHelper SinkHelper = new _IDbConnectEvents_SinkHelper();
	                // Advise runs before the helper is stored, so if it
	                // throws, the helper never enters the list and the finally block still
	                // releases the lock.
	                // The cookie has to be kept on the helper itself, because removal has only the
	                // helper to work from when it calls Unadvise.
	                m_ConnectionPoint.Advise(SinkHelper, out SinkHelper.m_dwCookie);


	                // Only this one of the helper's eleven delegate fields is set; the helper's
	                // methods for other events will find null and return.
	                SinkHelper.m_OnConnectDelegate = aOnOnConnect;
	

	                // Save this.
	                m_aEventSinkHelpers.Add(SinkHelper);
                }
                finally
                {
	                // Unlock
	                Monitor.Exit(this);
                }
            }

            /// <summary>
            /// Removes at most one subscription per call. Adding the same handler twice makes two
            /// helpers, so it must be removed twice. An unknown or null handler changes nothing,
            /// since Delegate.Equals finds no match.
            /// </summary>
            public void remove_OnConnect(_IDbConnectEvents_OnConnectEventHandler aOnOnConnect)
            {
                // Lock
                Monitor.Enter(this);
                try
                {
	                // iSinks is read once before the loop, so the last-helper test below compares
	                // against the count before RemoveAt.
	                int iSinks = 0, i = 0;

	                // Null when nothing was ever added or after the last helper was removed; the
	                // method then returns without touching the connection point.
	                if(m_aEventSinkHelpers != null)
	                {
		                // Search on this list
		                iSinks = m_aEventSinkHelpers.Count;

		                // Guards the do-while, which would otherwise index position 0 of an empty
		                // list.
		                if (iSinks > 0)
		                {
			                // Trace: helpers A (OnConnect, h1) and B (OnDisconnect, h2). Removing
			                // h1 gives iSinks 2, A matches at i 0, it is removed and unadvised,
			                // and 2 > 1 keeps the connection point. A later remove of h2 sees
			                // iSinks 1 and releases everything.
			                do
			                {
				                _IDbConnectEvents_SinkHelper SinkHelper = (_IDbConnectEvents_SinkHelper)m_aEventSinkHelpers[i];
                                // Delegate equality compares target and method, so an equal
                                // delegate built separately still matches. Helpers for other
                                // events are skipped by the null check.
                                if (SinkHelper.m_OnConnectDelegate != null && ((SinkHelper.m_OnConnectDelegate.Equals(aOnOnConnect))))
                                {
					                // RemoveAt shifts later helpers down, which is safe only
					                // because the loop breaks right after a match.
					                m_aEventSinkHelpers.RemoveAt(i);
					                // Unadvise with the helper's own cookie stops the source
					                // calling that helper; other helpers keep their cookies and
					                // stay connected.
					                m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

					                // If this is the last event, release all
					                if (iSinks <= 1)
					                {
						                // Runs only when the list held a single helper before
						                // removal. ReleaseComObject drops this wrapper's reference
						                // to the connection point.
						                Marshal.ReleaseComObject(m_ConnectionPoint);

						                // Nulling both fields together keeps the invariant Cleanup
						                // and the add methods rely on: the list exists whenever
						                // the connection point does.
						                m_ConnectionPoint = null;
						                m_aEventSinkHelpers = null;
					                }
					                // Stops at the first match, so a duplicate subscription of the
					                // same handler stays advised.
					                break;
				                }
				                // Reached only when the current helper did not match; a full pass
				                // without a match ends with i equal to iSinks.
				                ++i;
				            }while (i<iSinks);
		                }
	                }
                }
                finally
                {
	                // Unlock
	                Monitor.Exit(this);
                }
            }
            
            
            /// <summary>
            /// Same add sequence as add_OnConnect: lock, Init if needed, Advise a new helper, set
            /// its disconnect delegate, store it.
            /// </summary>
            public void add_OnDisconnect(_IDbConnectEvents_OnDisconnectEventHandler aOnOnDisconnect)
            {
                // Lock
                Monitor.Enter(this);
                try
                {
	                // Check the connection point
	                if(m_ConnectionPoint == null)
	                {
		                // The connection point may be shared with helpers for other events; Init
		                // runs only when none exists at this moment.
		                this.Init();
	                }

	                // Create the delegate
	                _IDbConnectEvents_SinkHelper SinkHelper = new _IDbConnectEvents_SinkHelper();
	                m_ConnectionPoint.Advise(SinkHelper, out SinkHelper.m_dwCookie);


	                SinkHelper.m_OnDisconnectDelegate = aOnOnDisconnect;
	

	                // Save this.
	                m_aEventSinkHelpers.Add(SinkHelper);
                }
                finally
                {
	                // Unlock
	                Monitor.Exit(this);
                }
            }

            /// <summary>
            /// Same search and release steps as remove_OnConnect, keyed on the disconnect delegate
            /// field.
            /// </summary>
            public void remove_OnDisconnect(_IDbConnectEvents_OnDisconnectEventHandler aOnOnDisconnect)
            {
                // Lock
                Monitor.Enter(this);
                try
                {
	                int iSinks = 0, i = 0;

	                if(m_aEventSinkHelpers != null)
	                {
		                // Search on this list
		                iSinks = m_aEventSinkHelpers.Count;

		                if (iSinks > 0)
		                {
			                do
			                {
				                _IDbConnectEvents_SinkHelper SinkHelper = (_IDbConnectEvents_SinkHelper)m_aEventSinkHelpers[i];
                                if (SinkHelper.m_OnDisconnectDelegate != null && ((SinkHelper.m_OnDisconnectDelegate.Equals(aOnOnDisconnect))))
                                {
					                m_aEventSinkHelpers.RemoveAt(i);
					                // Only the matched helper is unadvised; helpers for other
					                // events on the same connection point are untouched.
					                m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

					                // If this is the last event, release all
					                if (iSinks <= 1)
					                {
						                // Releases the shared connection point only when this
						                // removal empties a list that had one helper, whatever
						                // event that helper served.
						                Marshal.ReleaseComObject(m_ConnectionPoint);

						                m_ConnectionPoint = null;
						                m_aEventSinkHelpers = null;
					                }
					                break;
				                }
				                ++i;
				            }while (i<iSinks);
		                }
	                }
                }
                finally
                {
	                // Unlock
	                Monitor.Exit(this);
                }
            }
            
            
            /// <summary>
            /// Subscribes a link-template-created handler through its own helper and cookie.
            /// </summary>
            public void add_OnLinkTemplateCreated(_IDbConnectEvents_OnLinkTemplateCreatedEventHandler aOnOnLinkTemplateCreated)
            {
                // Lock
                Monitor.Enter(this);
                try
                {
	                // Check the connection point
	                if(m_ConnectionPoint == null)
	                {
		                this.Init();
	                }

	                // Create the delegate
	                _IDbConnectEvents_SinkHelper SinkHelper = new _IDbConnectEvents_SinkHelper();
	                // If Advise throws, no helper is stored and the list is left as it was, though
	                // Init may already have run.
	                m_ConnectionPoint.Advise(SinkHelper, out SinkHelper.m_dwCookie);


	                SinkHelper.m_OnLinkTemplateCreatedDelegate = aOnOnLinkTemplateCreated;
	

	                // Save this.
	                m_aEventSinkHelpers.Add(SinkHelper);
                }
                finally
                {
	                // Unlock
	                Monitor.Exit(this);
                }
            }

            /// <summary>
            /// Finds the first helper with an equal link-template-created delegate and unadvises it
            /// by cookie.
            /// </summary>
            public void remove_OnLinkTemplateCreated(_IDbConnectEvents_OnLinkTemplateCreatedEventHandler aOnOnLinkTemplateCreated)
            {
                // Lock
                Monitor.Enter(this);
                try
                {
	                int iSinks = 0, i = 0;

	                if(m_aEventSinkHelpers != null)
	                {
		                // Search on this list
		                iSinks = m_aEventSinkHelpers.Count;

		                if (iSinks > 0)
		                {
			                do
			                {
				                _IDbConnectEvents_SinkHelper SinkHelper = (_IDbConnectEvents_SinkHelper)m_aEventSinkHelpers[i];
                                if (SinkHelper.m_OnLinkTemplateCreatedDelegate != null && ((SinkHelper.m_OnLinkTemplateCreatedDelegate.Equals(aOnOnLinkTemplateCreated))))
                                {
					                m_aEventSinkHelpers.RemoveAt(i);
					                m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

					                // If this is the last event, release all
					                if (iSinks <= 1)
					                {
						                Marshal.ReleaseComObject(m_ConnectionPoint);

						                m_ConnectionPoint = null;
						                m_aEventSinkHelpers = null;
					                }
					                // Leaves the loop after one removal, so iSinks is not reused
					                // against the shortened list.
					                break;
				                }
				                ++i;
				            }while (i<iSinks);
		                }
	                }
                }
                finally
                {
	                // Unlock
	                Monitor.Exit(this);
                }
            }
            
            
            /// <summary>
            /// Adds a link-template-modified handler by the shared add sequence under the
            /// provider's lock.
            /// </summary>
            public void add_OnLinkTemplateModified(_IDbConnectEvents_OnLinkTemplateModifiedEventHandler aOnOnLinkTemplateModified)
            {
                // Lock
                Monitor.Enter(this);
                try
                {
	                // Check the connection point
	                if(m_ConnectionPoint == null)
	                {
		                this.Init();
	                }

	                // Create the delegate
	                _IDbConnectEvents_SinkHelper SinkHelper = new _IDbConnectEvents_SinkHelper();
	                m_ConnectionPoint.Advise(SinkHelper, out SinkHelper.m_dwCookie);


	                SinkHelper.m_OnLinkTemplateModifiedDelegate = aOnOnLinkTemplateModified;
	

	                // Save this.
	                m_aEventSinkHelpers.Add(SinkHelper);
                }
                finally
                {
	                // Unlock
	                Monitor.Exit(this);
                }
            }

            /// <summary>
            /// Removes one link-template-modified subscription; the list and connection point are
            /// dropped only when it was the sole helper.
            /// </summary>
            public void remove_OnLinkTemplateModified(_IDbConnectEvents_OnLinkTemplateModifiedEventHandler aOnOnLinkTemplateModified)
            {
                // Lock
                Monitor.Enter(this);
                try
                {
	                int iSinks = 0, i = 0;

	                if(m_aEventSinkHelpers != null)
	                {
		                // Search on this list
		                iSinks = m_aEventSinkHelpers.Count;

		                if (iSinks > 0)
		                {
			                do
			                {
				                _IDbConnectEvents_SinkHelper SinkHelper = (_IDbConnectEvents_SinkHelper)m_aEventSinkHelpers[i];
                                if (SinkHelper.m_OnLinkTemplateModifiedDelegate != null && ((SinkHelper.m_OnLinkTemplateModifiedDelegate.Equals(aOnOnLinkTemplateModified))))
                                {
					                m_aEventSinkHelpers.RemoveAt(i);
					                m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

					                // If this is the last event, release all
					                if (iSinks <= 1)
					                {
						                Marshal.ReleaseComObject(m_ConnectionPoint);

						                m_ConnectionPoint = null;
						                m_aEventSinkHelpers = null;
					                }
					                break;
				                }
				                ++i;
				            }while (i<iSinks);
		                }
	                }
                }
                finally
                {
	                // Unlock
	                Monitor.Exit(this);
                }
            }
            
            
            /// <summary>
            /// Adds a link-template-deleted handler; every handler added through any add method
            /// goes into the same helper list.
            /// </summary>
            public void add_OnLinkTemplateDeleted(_IDbConnectEvents_OnLinkTemplateDeletedEventHandler aOnOnLinkTemplateDeleted)
            {
                // Lock
                Monitor.Enter(this);
                try
                {
	                // Check the connection point
	                if(m_ConnectionPoint == null)
	                {
		                this.Init();
	                }

	                // Create the delegate
	                _IDbConnectEvents_SinkHelper SinkHelper = new _IDbConnectEvents_SinkHelper();
	                m_ConnectionPoint.Advise(SinkHelper, out SinkHelper.m_dwCookie);


	                SinkHelper.m_OnLinkTemplateDeletedDelegate = aOnOnLinkTemplateDeleted;
	

	                // Save this.
	                m_aEventSinkHelpers.Add(SinkHelper);
                }
                finally
                {
	                // Unlock
	                Monitor.Exit(this);
                }
            }

            /// <summary>
            /// Removal keyed on the link-template-deleted field; other events' helpers never match
            /// because their field is null.
            /// </summary>
            public void remove_OnLinkTemplateDeleted(_IDbConnectEvents_OnLinkTemplateDeletedEventHandler aOnOnLinkTemplateDeleted)
            {
                // Lock
                Monitor.Enter(this);
                try
                {
	                int iSinks = 0, i = 0;

	                if(m_aEventSinkHelpers != null)
	                {
		                // Search on this list
		                iSinks = m_aEventSinkHelpers.Count;

		                if (iSinks > 0)
		                {
			                do
			                {
				                _IDbConnectEvents_SinkHelper SinkHelper = (_IDbConnectEvents_SinkHelper)m_aEventSinkHelpers[i];
                                if (SinkHelper.m_OnLinkTemplateDeletedDelegate != null && ((SinkHelper.m_OnLinkTemplateDeletedDelegate.Equals(aOnOnLinkTemplateDeleted))))
                                {
					                m_aEventSinkHelpers.RemoveAt(i);
					                m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

					                // If this is the last event, release all
					                if (iSinks <= 1)
					                {
						                Marshal.ReleaseComObject(m_ConnectionPoint);

						                m_ConnectionPoint = null;
						                m_aEventSinkHelpers = null;
					                }
					                break;
				                }
				                ++i;
				            }while (i<iSinks);
		                }
	                }
                }
                finally
                {
	                // Unlock
	                Monitor.Exit(this);
                }
            }
            
            
            /// <summary>
            /// Adds a label-template-created handler with its own helper, cookie and list entry.
            /// </summary>
            public void add_OnLabelTemplateCreated(_IDbConnectEvents_OnLabelTemplateCreatedEventHandler aOnOnLabelTemplateCreated)
            {
                // Lock
                Monitor.Enter(this);
                try
                {
	                // Check the connection point
	                if(m_ConnectionPoint == null)
	                {
		                this.Init();
	                }

	                // Create the delegate
	                _IDbConnectEvents_SinkHelper SinkHelper = new _IDbConnectEvents_SinkHelper();
	                m_ConnectionPoint.Advise(SinkHelper, out SinkHelper.m_dwCookie);


	                SinkHelper.m_OnLabelTemplateCreatedDelegate = aOnOnLabelTemplateCreated;
	

	                // Save this.
	                m_aEventSinkHelpers.Add(SinkHelper);
                }
                finally
                {
	                // Unlock
	                Monitor.Exit(this);
                }
            }

            /// <summary>
            /// Mirrors the link template removals, comparing the label-template-created delegate.
            /// </summary>
            public void remove_OnLabelTemplateCreated(_IDbConnectEvents_OnLabelTemplateCreatedEventHandler aOnOnLabelTemplateCreated)
            {
                // Lock
                Monitor.Enter(this);
                try
                {
	                int iSinks = 0, i = 0;

	                if(m_aEventSinkHelpers != null)
	                {
		                // Search on this list
		                iSinks = m_aEventSinkHelpers.Count;

		                if (iSinks > 0)
		                {
			                do
			                {
				                _IDbConnectEvents_SinkHelper SinkHelper = (_IDbConnectEvents_SinkHelper)m_aEventSinkHelpers[i];
                                if (SinkHelper.m_OnLabelTemplateCreatedDelegate != null && ((SinkHelper.m_OnLabelTemplateCreatedDelegate.Equals(aOnOnLabelTemplateCreated))))
                                {
					                m_aEventSinkHelpers.RemoveAt(i);
					                m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

					                // If this is the last event, release all
					                if (iSinks <= 1)
					                {
						                Marshal.ReleaseComObject(m_ConnectionPoint);

						                m_ConnectionPoint = null;
						                m_aEventSinkHelpers = null;
					                }
					                break;
				                }
				                ++i;
				            }while (i<iSinks);
		                }
	                }
                }
                finally
                {
	                // Unlock
	                Monitor.Exit(this);
                }
            }
            
            
            /// <summary>
            /// Adds a label-template-modified handler under the same lock, Init and Advise order.
            /// </summary>
            public void add_OnLabelTemplateModified(_IDbConnectEvents_OnLabelTemplateModifiedEventHandler aOnOnLabelTemplateModified)
            {
                // Lock
                Monitor.Enter(this);
                try
                {
	                // Check the connection point
	                if(m_ConnectionPoint == null)
	                {
		                this.Init();
	                }

	                // Create the delegate
	                _IDbConnectEvents_SinkHelper SinkHelper = new _IDbConnectEvents_SinkHelper();
	                m_ConnectionPoint.Advise(SinkHelper, out SinkHelper.m_dwCookie);


	                SinkHelper.m_OnLabelTemplateModifiedDelegate = aOnOnLabelTemplateModified;
	

	                // Save this.
	                m_aEventSinkHelpers.Add(SinkHelper);
                }
                finally
                {
	                // Unlock
	                Monitor.Exit(this);
                }
            }

            /// <summary>
            /// Removes one label-template-modified subscription and, when it was the last helper,
            /// releases the connection point.
            /// </summary>
            public void remove_OnLabelTemplateModified(_IDbConnectEvents_OnLabelTemplateModifiedEventHandler aOnOnLabelTemplateModified)
            {
                // Lock
                Monitor.Enter(this);
                try
                {
	                int iSinks = 0, i = 0;

	                if(m_aEventSinkHelpers != null)
	                {
		                // Search on this list
		                iSinks = m_aEventSinkHelpers.Count;

		                if (iSinks > 0)
		                {
			                do
			                {
				                _IDbConnectEvents_SinkHelper SinkHelper = (_IDbConnectEvents_SinkHelper)m_aEventSinkHelpers[i];
                                if (SinkHelper.m_OnLabelTemplateModifiedDelegate != null && ((SinkHelper.m_OnLabelTemplateModifiedDelegate.Equals(aOnOnLabelTemplateModified))))
                                {
					                m_aEventSinkHelpers.RemoveAt(i);
					                m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

					                // If this is the last event, release all
					                if (iSinks <= 1)
					                {
						                Marshal.ReleaseComObject(m_ConnectionPoint);

						                m_ConnectionPoint = null;
						                m_aEventSinkHelpers = null;
					                }
					                break;
				                }
				                ++i;
				            }while (i<iSinks);
		                }
	                }
                }
                finally
                {
	                // Unlock
	                Monitor.Exit(this);
                }
            }
            
            
            /// <summary>
            /// Adds a label-template-deleted handler; the cookie from Advise goes straight onto the
            /// helper.
            /// </summary>
            public void add_OnLabelTemplateDeleted(_IDbConnectEvents_OnLabelTemplateDeletedEventHandler aOnOnLabelTemplateDeleted)
            {
                // Lock
                Monitor.Enter(this);
                try
                {
	                // Check the connection point
	                if(m_ConnectionPoint == null)
	                {
		                this.Init();
	                }

	                // Create the delegate
	                _IDbConnectEvents_SinkHelper SinkHelper = new _IDbConnectEvents_SinkHelper();
	                m_ConnectionPoint.Advise(SinkHelper, out SinkHelper.m_dwCookie);


	                SinkHelper.m_OnLabelTemplateDeletedDelegate = aOnOnLabelTemplateDeleted;
	

	                // Save this.
	                m_aEventSinkHelpers.Add(SinkHelper);
                }
                finally
                {
	                // Unlock
	                Monitor.Exit(this);
                }
            }

            /// <summary>
            /// Searches in insertion order, so with duplicates the earliest added matching helper
            /// is the one removed.
            /// </summary>
            public void remove_OnLabelTemplateDeleted(_IDbConnectEvents_OnLabelTemplateDeletedEventHandler aOnOnLabelTemplateDeleted)
            {
                // Lock
                Monitor.Enter(this);
                try
                {
	                int iSinks = 0, i = 0;

	                if(m_aEventSinkHelpers != null)
	                {
		                // Search on this list
		                iSinks = m_aEventSinkHelpers.Count;

		                if (iSinks > 0)
		                {
			                do
			                {
				                _IDbConnectEvents_SinkHelper SinkHelper = (_IDbConnectEvents_SinkHelper)m_aEventSinkHelpers[i];
                                if (SinkHelper.m_OnLabelTemplateDeletedDelegate != null && ((SinkHelper.m_OnLabelTemplateDeletedDelegate.Equals(aOnOnLabelTemplateDeleted))))
                                {
					                m_aEventSinkHelpers.RemoveAt(i);
					                m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

					                // If this is the last event, release all
					                if (iSinks <= 1)
					                {
						                Marshal.ReleaseComObject(m_ConnectionPoint);

						                m_ConnectionPoint = null;
						                m_aEventSinkHelpers = null;
					                }
					                break;
				                }
				                ++i;
				            }while (i<iSinks);
		                }
	                }
                }
                finally
                {
	                // Unlock
	                Monitor.Exit(this);
                }
            }
            
            
            /// <summary>
            /// Adds a query-created handler through the shared add sequence.
            /// </summary>
            public void add_OnQueryCreated(_IDbConnectEvents_OnQueryCreatedEventHandler aOnOnQueryCreated)
            {
                // Lock
                Monitor.Enter(this);
                try
                {
	                // Check the connection point
	                if(m_ConnectionPoint == null)
	                {
		                this.Init();
	                }

	                // Create the delegate
	                _IDbConnectEvents_SinkHelper SinkHelper = new _IDbConnectEvents_SinkHelper();
	                m_ConnectionPoint.Advise(SinkHelper, out SinkHelper.m_dwCookie);


	                SinkHelper.m_OnQueryCreatedDelegate = aOnOnQueryCreated;
	

	                // Save this.
	                m_aEventSinkHelpers.Add(SinkHelper);
                }
                finally
                {
	                // Unlock
	                Monitor.Exit(this);
                }
            }

            /// <summary>
            /// Removes one query-created subscription, matched by delegate equality on that field.
            /// </summary>
            public void remove_OnQueryCreated(_IDbConnectEvents_OnQueryCreatedEventHandler aOnOnQueryCreated)
            {
                // Lock
                Monitor.Enter(this);
                try
                {
	                int iSinks = 0, i = 0;

	                if(m_aEventSinkHelpers != null)
	                {
		                // Search on this list
		                iSinks = m_aEventSinkHelpers.Count;

		                if (iSinks > 0)
		                {
			                do
			                {
				                _IDbConnectEvents_SinkHelper SinkHelper = (_IDbConnectEvents_SinkHelper)m_aEventSinkHelpers[i];
                                if (SinkHelper.m_OnQueryCreatedDelegate != null && ((SinkHelper.m_OnQueryCreatedDelegate.Equals(aOnOnQueryCreated))))
                                {
					                m_aEventSinkHelpers.RemoveAt(i);
					                m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

					                // If this is the last event, release all
					                if (iSinks <= 1)
					                {
						                Marshal.ReleaseComObject(m_ConnectionPoint);

						                m_ConnectionPoint = null;
						                m_aEventSinkHelpers = null;
					                }
					                break;
				                }
				                ++i;
				            }while (i<iSinks);
		                }
	                }
                }
                finally
                {
	                // Unlock
	                Monitor.Exit(this);
                }
            }
            
            
            /// <summary>
            /// Adds a query-modified handler; the helper is stored only after Advise and the
            /// delegate assignment succeed.
            /// </summary>
            public void add_OnQueryModified(_IDbConnectEvents_OnQueryModifiedEventHandler aOnOnQueryModified)
            {
                // Lock
                Monitor.Enter(this);
                try
                {
	                // Check the connection point
	                if(m_ConnectionPoint == null)
	                {
		                this.Init();
	                }

	                // Create the delegate
	                _IDbConnectEvents_SinkHelper SinkHelper = new _IDbConnectEvents_SinkHelper();
	                m_ConnectionPoint.Advise(SinkHelper, out SinkHelper.m_dwCookie);


	                SinkHelper.m_OnQueryModifiedDelegate = aOnOnQueryModified;
	

	                // Save this.
	                m_aEventSinkHelpers.Add(SinkHelper);
                }
                finally
                {
	                // Unlock
	                Monitor.Exit(this);
                }
            }

            /// <summary>
            /// Removes one query-modified subscription; a handler that was never added leaves
            /// everything unchanged.
            /// </summary>
            public void remove_OnQueryModified(_IDbConnectEvents_OnQueryModifiedEventHandler aOnOnQueryModified)
            {
                // Lock
                Monitor.Enter(this);
                try
                {
	                int iSinks = 0, i = 0;

	                if(m_aEventSinkHelpers != null)
	                {
		                // Search on this list
		                iSinks = m_aEventSinkHelpers.Count;

		                if (iSinks > 0)
		                {
			                do
			                {
				                _IDbConnectEvents_SinkHelper SinkHelper = (_IDbConnectEvents_SinkHelper)m_aEventSinkHelpers[i];
                                if (SinkHelper.m_OnQueryModifiedDelegate != null && ((SinkHelper.m_OnQueryModifiedDelegate.Equals(aOnOnQueryModified))))
                                {
					                m_aEventSinkHelpers.RemoveAt(i);
					                m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

					                // If this is the last event, release all
					                if (iSinks <= 1)
					                {
						                Marshal.ReleaseComObject(m_ConnectionPoint);

						                m_ConnectionPoint = null;
						                m_aEventSinkHelpers = null;
					                }
					                break;
				                }
				                ++i;
				            }while (i<iSinks);
		                }
	                }
                }
                finally
                {
	                // Unlock
	                Monitor.Exit(this);
                }
            }
            
            
            /// <summary>
            /// Adds a query-deleted handler, the last of the eleven add methods, with the same
            /// steps as the rest.
            /// </summary>
            public void add_OnQueryDeleted(_IDbConnectEvents_OnQueryDeletedEventHandler aOnOnQueryDeleted)
            {
                // Lock
                Monitor.Enter(this);
                try
                {
	                // Check the connection point
	                if(m_ConnectionPoint == null)
	                {
		                this.Init();
	                }

	                // Create the delegate
	                _IDbConnectEvents_SinkHelper SinkHelper = new _IDbConnectEvents_SinkHelper();
	                m_ConnectionPoint.Advise(SinkHelper, out SinkHelper.m_dwCookie);


	                SinkHelper.m_OnQueryDeletedDelegate = aOnOnQueryDeleted;
	

	                // Save this.
	                m_aEventSinkHelpers.Add(SinkHelper);
                }
                finally
                {
	                // Unlock
	                Monitor.Exit(this);
                }
            }

            /// <summary>
            /// Removes one query-deleted subscription; with a single stored helper this also
            /// releases the connection point and clears the list.
            /// </summary>
            public void remove_OnQueryDeleted(_IDbConnectEvents_OnQueryDeletedEventHandler aOnOnQueryDeleted)
            {
                // Lock
                Monitor.Enter(this);
                try
                {
	                int iSinks = 0, i = 0;

	                if(m_aEventSinkHelpers != null)
	                {
		                // Search on this list
		                iSinks = m_aEventSinkHelpers.Count;

		                if (iSinks > 0)
		                {
			                do
			                {
				                _IDbConnectEvents_SinkHelper SinkHelper = (_IDbConnectEvents_SinkHelper)m_aEventSinkHelpers[i];
                                if (SinkHelper.m_OnQueryDeletedDelegate != null && ((SinkHelper.m_OnQueryDeletedDelegate.Equals(aOnOnQueryDeleted))))
                                {
					                m_aEventSinkHelpers.RemoveAt(i);
					                m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

					                // If this is the last event, release all
					                if (iSinks <= 1)
					                {
						                Marshal.ReleaseComObject(m_ConnectionPoint);

						                m_ConnectionPoint = null;
						                m_aEventSinkHelpers = null;
					                }
					                break;
				                }
				                ++i;
				            }while (i<iSinks);
		                }
	                }
                }
                finally
                {
	                // Unlock
	                Monitor.Exit(this);
                }
            }
            
            
            //-------------------------------------------------------------------------
            // _IDbConnectEvents_Event
            //-------------------------------------------------------------------------
            event _IDbConnectEvents_OnConnectEventHandler _IDbConnectEvents_Event.OnConnect { add { add_OnConnect(value); } remove { remove_OnConnect(value); } }
            /// <summary>
            /// Explicit interface events forward += and -= on _IDbConnectEvents_Event to the locked
            /// add and remove methods above, one pair per event.
            /// </summary>
            event _IDbConnectEvents_OnDisconnectEventHandler _IDbConnectEvents_Event.OnDisconnect { add { add_OnDisconnect(value); } remove { remove_OnDisconnect(value); } }
            event _IDbConnectEvents_OnLinkTemplateCreatedEventHandler _IDbConnectEvents_Event.OnLinkTemplateCreated { add { add_OnLinkTemplateCreated(value); } remove { remove_OnLinkTemplateCreated(value); } }
            event _IDbConnectEvents_OnLinkTemplateModifiedEventHandler _IDbConnectEvents_Event.OnLinkTemplateModified { add { add_OnLinkTemplateModified(value); } remove { remove_OnLinkTemplateModified(value); } }
            event _IDbConnectEvents_OnLinkTemplateDeletedEventHandler _IDbConnectEvents_Event.OnLinkTemplateDeleted { add { add_OnLinkTemplateDeleted(value); } remove { remove_OnLinkTemplateDeleted(value); } }
            event _IDbConnectEvents_OnLabelTemplateCreatedEventHandler _IDbConnectEvents_Event.OnLabelTemplateCreated { add { add_OnLabelTemplateCreated(value); } remove { remove_OnLabelTemplateCreated(value); } }
            event _IDbConnectEvents_OnLabelTemplateModifiedEventHandler _IDbConnectEvents_Event.OnLabelTemplateModified { add { add_OnLabelTemplateModified(value); } remove { remove_OnLabelTemplateModified(value); } }
            event _IDbConnectEvents_OnLabelTemplateDeletedEventHandler _IDbConnectEvents_Event.OnLabelTemplateDeleted { add { add_OnLabelTemplateDeleted(value); } remove { remove_OnLabelTemplateDeleted(value); } }
            /// <summary>
            /// The query events use the same forwarding, so each subscription from a caller becomes
            /// one advised helper.
            /// </summary>
            event _IDbConnectEvents_OnQueryCreatedEventHandler _IDbConnectEvents_Event.OnQueryCreated { add { add_OnQueryCreated(value); } remove { remove_OnQueryCreated(value); } }
            event _IDbConnectEvents_OnQueryModifiedEventHandler _IDbConnectEvents_Event.OnQueryModified { add { add_OnQueryModified(value); } remove { remove_OnQueryModified(value); } }
            event _IDbConnectEvents_OnQueryDeletedEventHandler _IDbConnectEvents_Event.OnQueryDeleted { add { add_OnQueryDeleted(value); } remove { remove_OnQueryDeleted(value); } }


            //-------------------------------------------------------------------------
            // Finalize
            //-------------------------------------------------------------------------
            ~_IDbConnectEvents_EventProvider()
            {
                // The finalizer reaches here only if Dispose was not called, since Dispose
                // suppresses finalization after its own Cleanup.
                Cleanup();
            }

            /// <summary>
            /// Unadvises every stored helper by its cookie and releases the connection point. It is
            /// finalizer cleanup, so no exception leaves it.
            /// </summary>
            private void Cleanup()
            {
                // Lock
                Monitor.Enter(this);
                // The catch-all below swallows errors from Unadvise or the release; if one cookie
                // fails, the loop ends there and the remaining helpers are not unadvised.
                try
                {
	                // A null connection point means nothing is advised, and then the list is null
	                // too, so the foreach is reached only when Init created both.
	                if(m_ConnectionPoint != null)
	                {
		                // Unadvises the helpers in insertion order without removing them from the
		                // list.
		                foreach(_IDbConnectEvents_SinkHelper SinkHelper in m_aEventSinkHelpers)
		                {
			                m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
		                }
		                // Drops this wrapper's reference to the connection point once every stored
		                // cookie has been handed to Unadvise.
		                Marshal.ReleaseComObject(m_ConnectionPoint);
	                }
                }
                catch(Exception)
                {
                }
                finally
                {
	                // Unlock
	                Monitor.Exit(this);
                }
            }


            //-------------------------------------------------------------------------
            // IDispose
            //-------------------------------------------------------------------------
            public void Dispose()
            { 
                // Runs the provider's finalizer cleanup, then suppresses finalization so that
                // cleanup does not run a second time.
                Cleanup();
                GC.SuppressFinalize(this);
            } 

		} // class _IDbConnectEvents_EventProvider

	#pragma warning restore 1591
} // namespace CAO
