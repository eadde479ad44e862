namespace GrooveUIFramework
{

using System;
using System.Security.Permissions;

internal sealed partial class IGrooveDropTargetEvents_EventProvider : IGrooveDropTargetEvents_Event, IDisposable
{
  // Private Members
  // Pointer to Connection Point Container
  private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
  // The collection of helper objects
  private System.Collections.ArrayList m_aEventSinkHelpers;
  // Connection Point
  private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint = null;
  /// <summary>
  /// Initialize - find our connection point and create the 
  /// array of sink helpers
  /// </summary>
  /// 
  private void Init()
  {
    // local vars
    System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;

    // get the connection point for our event interface
    Guid mGuid = new System.Guid("DDE82B30-0D70-11d3-8760-0080C7868F6F");
    // Looks up the connection point for the event interface GUID above; every later Advise and
    // Unadvise goes through it.
    m_ConnectionPointContainer.FindConnectionPoint(ref mGuid, out pCP);
    // Assigned only here, so a non-null connection point also means the helper list exists.
    this.m_ConnectionPoint = pCP;

    // create the list of sinks
    m_aEventSinkHelpers = new System.Collections.ArrayList();
  }
  /// <summary>
  /// Advise object of our custom event sink
  /// </summary>
  /// 
  /// 
  public void add_OnDragEnter(IGrooveDropTargetEvents_OnDragEnterEventHandler Delegate)
  {
    // we must synchronize on the proper object
    lock (this)
    {
      // see if we got a connection point or not
      if (m_ConnectionPoint == null) Init();

      // create the helper and add the connection
      IGrooveDropTargetEvents_SinkHelper pHelper = new IGrooveDropTargetEvents_SinkHelper();
      // Advise writes the real cookie; zero is only the starting value.
      int dwCookie = 0;
      // Advise runs before the helper is stored, so if it throws the list is left unchanged.
      this.m_ConnectionPoint.Advise(pHelper, out dwCookie); // <== do the actual connection here
      // The cookie is kept on the helper because Unadvise needs it and there is no other mapping.
      pHelper.m_dwCookie = dwCookie;
      pHelper.m_OnDragEnterDelegate = Delegate;
      // Each add creates its own helper and connection, so adding the same delegate twice gives
      // two connections.
      m_aEventSinkHelpers.Add(pHelper);
    }
  }

  /// <summary>
  /// Unadvise object of our custom event sink
  /// </summary>
  public void remove_OnDragEnter(IGrooveDropTargetEvents_OnDragEnterEventHandler Delegate)
  {
    // we must synchronize on the proper object
    lock (this)
    {
      // if our array is null, so is this object
      if (m_aEventSinkHelpers != null)
      {
        // cycle through the collection
        int count = m_aEventSinkHelpers.Count;
        // Searches in list order, so when the same delegate was added more than once the earliest
        // entry goes first.
        int i = 0;
        for (; i < count; ++i)
        {
          // get the next one and see if the event is the one
          // we are trying to remove and unhook
          IGrooveDropTargetEvents_SinkHelper pHelper = (IGrooveDropTargetEvents_SinkHelper)m_aEventSinkHelpers[i];
          // Only helpers that carry this event's delegate match; helpers for other events in the
          // same list are skipped.
          if ((pHelper.m_OnDragEnterDelegate != null) && (pHelper.m_OnDragEnterDelegate.Equals(Delegate)))
          {
            // found it - remove from list
            m_aEventSinkHelpers.RemoveAt(i);

            // unadvise
            m_ConnectionPoint.Unadvise(pHelper.m_dwCookie);

            // Clean up the COM object if it's no longer needed
            if (count == 1)
            {
              // count is the size before RemoveAt, so 1 means the list is now empty and the
              // connection point can be released.
              System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);

              // release arrays and objects
              m_ConnectionPoint = null;
              // Clearing the list makes the next add call Init again and fetch a new connection
              // point.
              m_aEventSinkHelpers = null;
            }
            // Stops after one match, so each call removes only one registration even if the
            // delegate was added more than once.
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Same pattern as add_OnDragEnter: initialize the connection point lazily, then advise a new
  /// helper under the lock.
  /// </summary>
  public void add_OnDragOver(IGrooveDropTargetEvents_OnDragOverEventHandler Delegate)
  {
    // we must synchronize on the proper object
    lock (this)
    {
      // see if we got a connection point or not
      if (m_ConnectionPoint == null) Init();

      // create the helper and add the connection
      IGrooveDropTargetEvents_SinkHelper pHelper = new IGrooveDropTargetEvents_SinkHelper();
      int dwCookie = 0;
      // Connects before the helper is added to the list.
      this.m_ConnectionPoint.Advise(pHelper, out dwCookie); // <== do the actual connection here
      pHelper.m_dwCookie = dwCookie;
      pHelper.m_OnDragOverDelegate = Delegate;
      // The helper stays in the list until a matching remove call.
      m_aEventSinkHelpers.Add(pHelper);
    }
  }

  /// <summary>
  /// Unadvise object of our custom event sink
  /// </summary>
  public void remove_OnDragOver(IGrooveDropTargetEvents_OnDragOverEventHandler Delegate)
  {
    // we must synchronize on the proper object
    lock (this)
    {
      // if our array is null, so is this object
      if (m_aEventSinkHelpers != null)
      {
        // cycle through the collection
        int count = m_aEventSinkHelpers.Count;
        // Only the first helper with an equal delegate is removed.
        int i = 0;
        for (; i < count; ++i)
        {
          // get the next one and see if the event is the one
          // we are trying to remove and unhook
          IGrooveDropTargetEvents_SinkHelper pHelper = (IGrooveDropTargetEvents_SinkHelper)m_aEventSinkHelpers[i];
          // Other events' helpers have this field null and are skipped.
          if ((pHelper.m_OnDragOverDelegate != null) && (pHelper.m_OnDragOverDelegate.Equals(Delegate)))
          {
            // found it - remove from list
            m_aEventSinkHelpers.RemoveAt(i);

            // unadvise
            m_ConnectionPoint.Unadvise(pHelper.m_dwCookie);

            // Clean up the COM object if it's no longer needed
            if (count == 1)
            {
              // Reached only when this was the last helper, so no other sink still uses the
              // connection point.
              System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);

              // release arrays and objects
              m_ConnectionPoint = null;
              // The next add rebuilds both the connection point and the list.
              m_aEventSinkHelpers = null;
            }
            // One registration is removed for each call.
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Each call advises its own sink, including for a delegate that is already registered.
  /// </summary>
  public void add_OnDragLeave(IGrooveDropTargetEvents_OnDragLeaveEventHandler Delegate)
  {
    // we must synchronize on the proper object
    lock (this)
    {
      // see if we got a connection point or not
      if (m_ConnectionPoint == null) Init();

      // create the helper and add the connection
      IGrooveDropTargetEvents_SinkHelper pHelper = new IGrooveDropTargetEvents_SinkHelper();
      int dwCookie = 0;
      // Advise comes first, so a failed connection leaves nothing in the list.
      this.m_ConnectionPoint.Advise(pHelper, out dwCookie); // <== do the actual connection here
      pHelper.m_dwCookie = dwCookie;
      pHelper.m_OnDragLeaveDelegate = Delegate;
      // The list is shared by every event on this provider.
      m_aEventSinkHelpers.Add(pHelper);
    }
  }

  /// <summary>
  /// Unadvise object of our custom event sink
  /// </summary>
  public void remove_OnDragLeave(IGrooveDropTargetEvents_OnDragLeaveEventHandler Delegate)
  {
    // we must synchronize on the proper object
    lock (this)
    {
      // if our array is null, so is this object
      if (m_aEventSinkHelpers != null)
      {
        // cycle through the collection
        int count = m_aEventSinkHelpers.Count;
        // Removing a handler that was never added falls through the loop and has no effect.
        int i = 0;
        for (; i < count; ++i)
        {
          // get the next one and see if the event is the one
          // we are trying to remove and unhook
          IGrooveDropTargetEvents_SinkHelper pHelper = (IGrooveDropTargetEvents_SinkHelper)m_aEventSinkHelpers[i];
          // Delegate equality decides the match, so an equal delegate removes the entry.
          if ((pHelper.m_OnDragLeaveDelegate != null) && (pHelper.m_OnDragLeaveDelegate.Equals(Delegate)))
          {
            // found it - remove from list
            m_aEventSinkHelpers.RemoveAt(i);

            // unadvise
            m_ConnectionPoint.Unadvise(pHelper.m_dwCookie);

            // Clean up the COM object if it's no longer needed
            if (count == 1)
            {
              // count is read before RemoveAt, so this runs only when the removed helper was the
              // last of any event type.
              System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);

              // release arrays and objects
              m_ConnectionPoint = null;
              // A later add starts over through Init.
              m_aEventSinkHelpers = null;
            }
            // Leaving the loop here also avoids indexing past the shrunk list.
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Same lazy setup; the first add of any event on this provider calls Init.
  /// </summary>
  public void add_OnDrop(IGrooveDropTargetEvents_OnDropEventHandler Delegate)
  {
    // we must synchronize on the proper object
    lock (this)
    {
      // see if we got a connection point or not
      if (m_ConnectionPoint == null) Init();

      // create the helper and add the connection
      IGrooveDropTargetEvents_SinkHelper pHelper = new IGrooveDropTargetEvents_SinkHelper();
      int dwCookie = 0;
      // A separate connection is made for each drop handler.
      this.m_ConnectionPoint.Advise(pHelper, out dwCookie); // <== do the actual connection here
      pHelper.m_dwCookie = dwCookie;
      pHelper.m_OnDropDelegate = Delegate;
      // The helper is registered only after a successful Advise.
      m_aEventSinkHelpers.Add(pHelper);
    }
  }

  /// <summary>
  /// Unadvise object of our custom event sink
  /// </summary>
  public void remove_OnDrop(IGrooveDropTargetEvents_OnDropEventHandler Delegate)
  {
    // we must synchronize on the proper object
    lock (this)
    {
      // if our array is null, so is this object
      if (m_aEventSinkHelpers != null)
      {
        // cycle through the collection
        int count = m_aEventSinkHelpers.Count;
        // The scan stops at the first match, so only one registration is removed.
        int i = 0;
        for (; i < count; ++i)
        {
          // get the next one and see if the event is the one
          // we are trying to remove and unhook
          IGrooveDropTargetEvents_SinkHelper pHelper = (IGrooveDropTargetEvents_SinkHelper)m_aEventSinkHelpers[i];
          // Helpers for other events on the shared list have a null drop delegate and are skipped.
          if ((pHelper.m_OnDropDelegate != null) && (pHelper.m_OnDropDelegate.Equals(Delegate)))
          {
            // found it - remove from list
            m_aEventSinkHelpers.RemoveAt(i);

            // unadvise
            m_ConnectionPoint.Unadvise(pHelper.m_dwCookie);

            // Clean up the COM object if it's no longer needed
            if (count == 1)
            {
              // The connection point is released only when this provider has no helpers left.
              System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);

              // release arrays and objects
              m_ConnectionPoint = null;
              // The null list tells the remove methods there is nothing to do.
              m_aEventSinkHelpers = null;
            }
            // Removes one registration per call.
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Each file-begin handler gets its own sink and cookie.
  /// </summary>
  public void add_OnDropFileBegin(IGrooveDropTargetEvents_OnDropFileBeginEventHandler Delegate)
  {
    // we must synchronize on the proper object
    lock (this)
    {
      // see if we got a connection point or not
      if (m_ConnectionPoint == null) Init();

      // create the helper and add the connection
      IGrooveDropTargetEvents_SinkHelper pHelper = new IGrooveDropTargetEvents_SinkHelper();
      int dwCookie = 0;
      // Connects before the helper is stored.
      this.m_ConnectionPoint.Advise(pHelper, out dwCookie); // <== do the actual connection here
      pHelper.m_dwCookie = dwCookie;
      pHelper.m_OnDropFileBeginDelegate = Delegate;
      // Added to the shared list used by every drop-target event.
      m_aEventSinkHelpers.Add(pHelper);
    }
  }

  /// <summary>
  /// Unadvise object of our custom event sink
  /// </summary>
  public void remove_OnDropFileBegin(IGrooveDropTargetEvents_OnDropFileBeginEventHandler Delegate)
  {
    // we must synchronize on the proper object
    lock (this)
    {
      // if our array is null, so is this object
      if (m_aEventSinkHelpers != null)
      {
        // cycle through the collection
        int count = m_aEventSinkHelpers.Count;
        // Removal goes by first match in list order.
        int i = 0;
        for (; i < count; ++i)
        {
          // get the next one and see if the event is the one
          // we are trying to remove and unhook
          IGrooveDropTargetEvents_SinkHelper pHelper = (IGrooveDropTargetEvents_SinkHelper)m_aEventSinkHelpers[i];
          // The match is on the file-begin field only.
          if ((pHelper.m_OnDropFileBeginDelegate != null) && (pHelper.m_OnDropFileBeginDelegate.Equals(Delegate)))
          {
            // found it - remove from list
            m_aEventSinkHelpers.RemoveAt(i);

            // unadvise
            m_ConnectionPoint.Unadvise(pHelper.m_dwCookie);

            // Clean up the COM object if it's no longer needed
            if (count == 1)
            {
              // Runs only when the list held one helper before the removal.
              System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);

              // release arrays and objects
              m_ConnectionPoint = null;
              // Forces Init on the next add.
              m_aEventSinkHelpers = null;
            }
            // Each remove undoes one add.
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Same pattern: lazy Init, then a new helper per delegate.
  /// </summary>
  public void add_OnDropFile(IGrooveDropTargetEvents_OnDropFileEventHandler Delegate)
  {
    // we must synchronize on the proper object
    lock (this)
    {
      // see if we got a connection point or not
      if (m_ConnectionPoint == null) Init();

      // create the helper and add the connection
      IGrooveDropTargetEvents_SinkHelper pHelper = new IGrooveDropTargetEvents_SinkHelper();
      int dwCookie = 0;
      // The cookie from this call is what remove later passes to Unadvise.
      this.m_ConnectionPoint.Advise(pHelper, out dwCookie); // <== do the actual connection here
      pHelper.m_dwCookie = dwCookie;
      pHelper.m_OnDropFileDelegate = Delegate;
      // Added after the cookie and delegate are set.
      m_aEventSinkHelpers.Add(pHelper);
    }
  }

  /// <summary>
  /// Unadvise object of our custom event sink
  /// </summary>
  public void remove_OnDropFile(IGrooveDropTargetEvents_OnDropFileEventHandler Delegate)
  {
    // we must synchronize on the proper object
    lock (this)
    {
      // if our array is null, so is this object
      if (m_aEventSinkHelpers != null)
      {
        // cycle through the collection
        int count = m_aEventSinkHelpers.Count;
        // A delegate that was never added leaves everything unchanged.
        int i = 0;
        for (; i < count; ++i)
        {
          // get the next one and see if the event is the one
          // we are trying to remove and unhook
          IGrooveDropTargetEvents_SinkHelper pHelper = (IGrooveDropTargetEvents_SinkHelper)m_aEventSinkHelpers[i];
          // Only helpers with a file delegate are compared.
          if ((pHelper.m_OnDropFileDelegate != null) && (pHelper.m_OnDropFileDelegate.Equals(Delegate)))
          {
            // found it - remove from list
            m_aEventSinkHelpers.RemoveAt(i);

            // unadvise
            m_ConnectionPoint.Unadvise(pHelper.m_dwCookie);

            // Clean up the COM object if it's no longer needed
            if (count == 1)
            {
              // The last helper is gone, so the connection point is released.
              System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);

              // release arrays and objects
              m_ConnectionPoint = null;
              // Resets the provider to its never-advised state.
              m_aEventSinkHelpers = null;
            }
            // Stops after the first matching helper.
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Advises a new sink for each file-contents handler.
  /// </summary>
  public void add_OnDropFileContents(IGrooveDropTargetEvents_OnDropFileContentsEventHandler Delegate)
  {
    // we must synchronize on the proper object
    lock (this)
    {
      // see if we got a connection point or not
      if (m_ConnectionPoint == null) Init();

      // create the helper and add the connection
      IGrooveDropTargetEvents_SinkHelper pHelper = new IGrooveDropTargetEvents_SinkHelper();
      int dwCookie = 0;
      // Connects before storing the helper.
      this.m_ConnectionPoint.Advise(pHelper, out dwCookie); // <== do the actual connection here
      pHelper.m_dwCookie = dwCookie;
      pHelper.m_OnDropFileContentsDelegate = Delegate;
      // Kept in the shared list until removed.
      m_aEventSinkHelpers.Add(pHelper);
    }
  }

  /// <summary>
  /// Unadvise object of our custom event sink
  /// </summary>
  public void remove_OnDropFileContents(IGrooveDropTargetEvents_OnDropFileContentsEventHandler Delegate)
  {
    // we must synchronize on the proper object
    lock (this)
    {
      // if our array is null, so is this object
      if (m_aEventSinkHelpers != null)
      {
        // cycle through the collection
        int count = m_aEventSinkHelpers.Count;
        // The first matching helper in list order is removed.
        int i = 0;
        for (; i < count; ++i)
        {
          // get the next one and see if the event is the one
          // we are trying to remove and unhook
          IGrooveDropTargetEvents_SinkHelper pHelper = (IGrooveDropTargetEvents_SinkHelper)m_aEventSinkHelpers[i];
          // Matches on the file-contents field only.
          if ((pHelper.m_OnDropFileContentsDelegate != null) && (pHelper.m_OnDropFileContentsDelegate.Equals(Delegate)))
          {
            // found it - remove from list
            m_aEventSinkHelpers.RemoveAt(i);

            // unadvise
            m_ConnectionPoint.Unadvise(pHelper.m_dwCookie);

            // Clean up the COM object if it's no longer needed
            if (count == 1)
            {
              // Only when no helpers of any event remain.
              System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);

              // release arrays and objects
              m_ConnectionPoint = null;
              // The next add runs Init again.
              m_aEventSinkHelpers = null;
            }
            // One registration is removed per call.
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Each file-end handler gets its own connection and cookie.
  /// </summary>
  public void add_OnDropFileEnd(IGrooveDropTargetEvents_OnDropFileEndEventHandler Delegate)
  {
    // we must synchronize on the proper object
    lock (this)
    {
      // see if we got a connection point or not
      if (m_ConnectionPoint == null) Init();

      // create the helper and add the connection
      IGrooveDropTargetEvents_SinkHelper pHelper = new IGrooveDropTargetEvents_SinkHelper();
      int dwCookie = 0;
      // Advise runs before the helper is added to the list.
      this.m_ConnectionPoint.Advise(pHelper, out dwCookie); // <== do the actual connection here
      pHelper.m_dwCookie = dwCookie;
      pHelper.m_OnDropFileEndDelegate = Delegate;
      // Stored in the same list as every other drop-target handler.
      m_aEventSinkHelpers.Add(pHelper);
    }
  }

  /// <summary>
  /// Unadvise object of our custom event sink
  /// </summary>
  public void remove_OnDropFileEnd(IGrooveDropTargetEvents_OnDropFileEndEventHandler Delegate)
  {
    // we must synchronize on the proper object
    lock (this)
    {
      // if our array is null, so is this object
      if (m_aEventSinkHelpers != null)
      {
        // cycle through the collection
        int count = m_aEventSinkHelpers.Count;
        // Removing an unknown delegate falls through the loop with no effect.
        int i = 0;
        for (; i < count; ++i)
        {
          // get the next one and see if the event is the one
          // we are trying to remove and unhook
          IGrooveDropTargetEvents_SinkHelper pHelper = (IGrooveDropTargetEvents_SinkHelper)m_aEventSinkHelpers[i];
          // Matches on the file-end field only.
          if ((pHelper.m_OnDropFileEndDelegate != null) && (pHelper.m_OnDropFileEndDelegate.Equals(Delegate)))
          {
            // found it - remove from list
            m_aEventSinkHelpers.RemoveAt(i);

            // unadvise
            m_ConnectionPoint.Unadvise(pHelper.m_dwCookie);

            // Clean up the COM object if it's no longer needed
            if (count == 1)
            {
              // count was 1 before RemoveAt, so the list is now empty.
              System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);

              // release arrays and objects
              m_ConnectionPoint = null;
              // A later add rebuilds state through Init.
              m_aEventSinkHelpers = null;
            }
            // Stops at one removal.
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Constructor
  /// </summary>
  public IGrooveDropTargetEvents_EventProvider(Object pUnk)
  {
    // get the connection point container, save the pointer
    m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pUnk;
  }

  /// <summary>
  /// Dispose
  /// </summary>
  public void Dispose()
  {
    // this object handles closing, so finalize
    Finalize();
    // Keeps the finalizer from running a second time after Dispose has already called it.
    System.GC.SuppressFinalize(this);
  }

}

}
