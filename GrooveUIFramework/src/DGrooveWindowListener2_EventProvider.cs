namespace GrooveUIFramework
{

using System;
using System.Security.Permissions;

internal sealed partial class DGrooveWindowListener2_EventProvider : DGrooveWindowListener2_Event, IDisposable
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
    Guid mGuid = new System.Guid("1D719109-9BE3-11d5-9067-0050DACD1F80");
    // Fetches the window-listener connection point from the container; all window events share it.
    m_ConnectionPointContainer.FindConnectionPoint(ref mGuid, out pCP);
    // Non-null from here on means the helper list exists too.
    this.m_ConnectionPoint = pCP;

    // create the list of sinks
    m_aEventSinkHelpers = new System.Collections.ArrayList();
  }
  /// <summary>
  /// Advise object of our custom event sink
  /// </summary>
  /// 
  /// 
  public void add_OnWindowShow2(DGrooveWindowListener2_OnWindowShow2EventHandler Delegate)
  {
    // we must synchronize on the proper object
    lock (this)
    {
      // see if we got a connection point or not
      if (m_ConnectionPoint == null) Init();

      // create the helper and add the connection
      DGrooveWindowListener2_SinkHelper pHelper = new DGrooveWindowListener2_SinkHelper();
      // Advise fills in the real cookie.
      int dwCookie = 0;
      // One connection per added handler, even for repeats of the same delegate.
      this.m_ConnectionPoint.Advise(pHelper, out dwCookie); // <== do the actual connection here
      // Kept for the matching Unadvise.
      pHelper.m_dwCookie = dwCookie;
      pHelper.m_OnWindowShow2Delegate = Delegate;
      // Only connected helpers are added to the list.
      m_aEventSinkHelpers.Add(pHelper);
    }
  }

  /// <summary>
  /// Unadvise object of our custom event sink
  /// </summary>
  public void remove_OnWindowShow2(DGrooveWindowListener2_OnWindowShow2EventHandler Delegate)
  {
    // we must synchronize on the proper object
    lock (this)
    {
      // if our array is null, so is this object
      if (m_aEventSinkHelpers != null)
      {
        // cycle through the collection
        int count = m_aEventSinkHelpers.Count;
        // Scans in list order and removes the first equal delegate.
        int i = 0;
        for (; i < count; ++i)
        {
          // get the next one and see if the event is the one
          // we are trying to remove and unhook
          DGrooveWindowListener2_SinkHelper pHelper = (DGrooveWindowListener2_SinkHelper)m_aEventSinkHelpers[i];
          // Helpers for other window events have this field null.
          if ((pHelper.m_OnWindowShow2Delegate != null) && (pHelper.m_OnWindowShow2Delegate.Equals(Delegate)))
          {
            // found it - remove from list
            m_aEventSinkHelpers.RemoveAt(i);

            // unadvise
            m_ConnectionPoint.Unadvise(pHelper.m_dwCookie);

            // Clean up the COM object if it's no longer needed
            if (count == 1)
            {
              // Released only when this was the last helper on the provider.
              System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);

              // release arrays and objects
              m_ConnectionPoint = null;
              // A null list turns later remove calls into no-ops until the next add.
              m_aEventSinkHelpers = null;
            }
            // Each call removes one registration.
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Same pattern as add_OnWindowShow2.
  /// </summary>
  public void add_OnWindowClosing2(DGrooveWindowListener2_OnWindowClosing2EventHandler Delegate)
  {
    // we must synchronize on the proper object
    lock (this)
    {
      // see if we got a connection point or not
      if (m_ConnectionPoint == null) Init();

      // create the helper and add the connection
      DGrooveWindowListener2_SinkHelper pHelper = new DGrooveWindowListener2_SinkHelper();
      int dwCookie = 0;
      // Connects before storing the helper.
      this.m_ConnectionPoint.Advise(pHelper, out dwCookie); // <== do the actual connection here
      pHelper.m_dwCookie = dwCookie;
      pHelper.m_OnWindowClosing2Delegate = Delegate;
      // Added only after a successful Advise.
      m_aEventSinkHelpers.Add(pHelper);
    }
  }

  /// <summary>
  /// Unadvise object of our custom event sink
  /// </summary>
  public void remove_OnWindowClosing2(DGrooveWindowListener2_OnWindowClosing2EventHandler Delegate)
  {
    // we must synchronize on the proper object
    lock (this)
    {
      // if our array is null, so is this object
      if (m_aEventSinkHelpers != null)
      {
        // cycle through the collection
        int count = m_aEventSinkHelpers.Count;
        // The first match wins.
        int i = 0;
        for (; i < count; ++i)
        {
          // get the next one and see if the event is the one
          // we are trying to remove and unhook
          DGrooveWindowListener2_SinkHelper pHelper = (DGrooveWindowListener2_SinkHelper)m_aEventSinkHelpers[i];
          // Matches on the closing field only.
          if ((pHelper.m_OnWindowClosing2Delegate != null) && (pHelper.m_OnWindowClosing2Delegate.Equals(Delegate)))
          {
            // found it - remove from list
            m_aEventSinkHelpers.RemoveAt(i);

            // unadvise
            m_ConnectionPoint.Unadvise(pHelper.m_dwCookie);

            // Clean up the COM object if it's no longer needed
            if (count == 1)
            {
              // Runs only after the last helper has been removed.
              System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);

              // release arrays and objects
              m_ConnectionPoint = null;
              // The next add calls Init.
              m_aEventSinkHelpers = null;
            }
            // One removal per call.
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// A new sink and cookie for each closed handler.
  /// </summary>
  public void add_OnWindowClosed2(DGrooveWindowListener2_OnWindowClosed2EventHandler Delegate)
  {
    // we must synchronize on the proper object
    lock (this)
    {
      // see if we got a connection point or not
      if (m_ConnectionPoint == null) Init();

      // create the helper and add the connection
      DGrooveWindowListener2_SinkHelper pHelper = new DGrooveWindowListener2_SinkHelper();
      int dwCookie = 0;
      // Advise before list insertion.
      this.m_ConnectionPoint.Advise(pHelper, out dwCookie); // <== do the actual connection here
      pHelper.m_dwCookie = dwCookie;
      pHelper.m_OnWindowClosed2Delegate = Delegate;
      // Stored in the shared window-event list.
      m_aEventSinkHelpers.Add(pHelper);
    }
  }

  /// <summary>
  /// Unadvise object of our custom event sink
  /// </summary>
  public void remove_OnWindowClosed2(DGrooveWindowListener2_OnWindowClosed2EventHandler Delegate)
  {
    // we must synchronize on the proper object
    lock (this)
    {
      // if our array is null, so is this object
      if (m_aEventSinkHelpers != null)
      {
        // cycle through the collection
        int count = m_aEventSinkHelpers.Count;
        // A delegate that is not found is ignored.
        int i = 0;
        for (; i < count; ++i)
        {
          // get the next one and see if the event is the one
          // we are trying to remove and unhook
          DGrooveWindowListener2_SinkHelper pHelper = (DGrooveWindowListener2_SinkHelper)m_aEventSinkHelpers[i];
          // Compares the closed field only.
          if ((pHelper.m_OnWindowClosed2Delegate != null) && (pHelper.m_OnWindowClosed2Delegate.Equals(Delegate)))
          {
            // found it - remove from list
            m_aEventSinkHelpers.RemoveAt(i);

            // unadvise
            m_ConnectionPoint.Unadvise(pHelper.m_dwCookie);

            // Clean up the COM object if it's no longer needed
            if (count == 1)
            {
              // The list is empty after this removal.
              System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);

              // release arrays and objects
              m_ConnectionPoint = null;
              // Resets for a later Init.
              m_aEventSinkHelpers = null;
            }
            // Stops after one match.
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Each destroyed handler gets its own connection.
  /// </summary>
  public void add_OnWindowDestroyed2(DGrooveWindowListener2_OnWindowDestroyed2EventHandler Delegate)
  {
    // we must synchronize on the proper object
    lock (this)
    {
      // see if we got a connection point or not
      if (m_ConnectionPoint == null) Init();

      // create the helper and add the connection
      DGrooveWindowListener2_SinkHelper pHelper = new DGrooveWindowListener2_SinkHelper();
      int dwCookie = 0;
      // A failed Advise leaves the list unchanged.
      this.m_ConnectionPoint.Advise(pHelper, out dwCookie); // <== do the actual connection here
      pHelper.m_dwCookie = dwCookie;
      pHelper.m_OnWindowDestroyed2Delegate = Delegate;
      // Added once it is connected.
      m_aEventSinkHelpers.Add(pHelper);
    }
  }

  /// <summary>
  /// Unadvise object of our custom event sink
  /// </summary>
  public void remove_OnWindowDestroyed2(DGrooveWindowListener2_OnWindowDestroyed2EventHandler Delegate)
  {
    // we must synchronize on the proper object
    lock (this)
    {
      // if our array is null, so is this object
      if (m_aEventSinkHelpers != null)
      {
        // cycle through the collection
        int count = m_aEventSinkHelpers.Count;
        // Earliest matching entry is removed first.
        int i = 0;
        for (; i < count; ++i)
        {
          // get the next one and see if the event is the one
          // we are trying to remove and unhook
          DGrooveWindowListener2_SinkHelper pHelper = (DGrooveWindowListener2_SinkHelper)m_aEventSinkHelpers[i];
          // Other events' helpers are skipped.
          if ((pHelper.m_OnWindowDestroyed2Delegate != null) && (pHelper.m_OnWindowDestroyed2Delegate.Equals(Delegate)))
          {
            // found it - remove from list
            m_aEventSinkHelpers.RemoveAt(i);

            // unadvise
            m_ConnectionPoint.Unadvise(pHelper.m_dwCookie);

            // Clean up the COM object if it's no longer needed
            if (count == 1)
            {
              // Release follows removal of the final helper.
              System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);

              // release arrays and objects
              m_ConnectionPoint = null;
              // Forces Init on the next add.
              m_aEventSinkHelpers = null;
            }
            // One registration is removed.
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Same lazy setup as the other window events.
  /// </summary>
  public void add_OnWindowActivated(DGrooveWindowListener2_OnWindowActivatedEventHandler Delegate)
  {
    // we must synchronize on the proper object
    lock (this)
    {
      // see if we got a connection point or not
      if (m_ConnectionPoint == null) Init();

      // create the helper and add the connection
      DGrooveWindowListener2_SinkHelper pHelper = new DGrooveWindowListener2_SinkHelper();
      int dwCookie = 0;
      // A separate connection for each activated handler.
      this.m_ConnectionPoint.Advise(pHelper, out dwCookie); // <== do the actual connection here
      pHelper.m_dwCookie = dwCookie;
      pHelper.m_OnWindowActivatedDelegate = Delegate;
      // Added to the shared list.
      m_aEventSinkHelpers.Add(pHelper);
    }
  }

  /// <summary>
  /// Unadvise object of our custom event sink
  /// </summary>
  public void remove_OnWindowActivated(DGrooveWindowListener2_OnWindowActivatedEventHandler Delegate)
  {
    // we must synchronize on the proper object
    lock (this)
    {
      // if our array is null, so is this object
      if (m_aEventSinkHelpers != null)
      {
        // cycle through the collection
        int count = m_aEventSinkHelpers.Count;
        // Removal is by first match.
        int i = 0;
        for (; i < count; ++i)
        {
          // get the next one and see if the event is the one
          // we are trying to remove and unhook
          DGrooveWindowListener2_SinkHelper pHelper = (DGrooveWindowListener2_SinkHelper)m_aEventSinkHelpers[i];
          // Compares the activated field only.
          if ((pHelper.m_OnWindowActivatedDelegate != null) && (pHelper.m_OnWindowActivatedDelegate.Equals(Delegate)))
          {
            // found it - remove from list
            m_aEventSinkHelpers.RemoveAt(i);

            // unadvise
            m_ConnectionPoint.Unadvise(pHelper.m_dwCookie);

            // Clean up the COM object if it's no longer needed
            if (count == 1)
            {
              // Only when no helpers remain.
              System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);

              // release arrays and objects
              m_ConnectionPoint = null;
              // Resets the provider state.
              m_aEventSinkHelpers = null;
            }
            // Stops after the first removal.
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Each moved handler advises its own sink.
  /// </summary>
  public void add_OnWindowMoved(DGrooveWindowListener2_OnWindowMovedEventHandler Delegate)
  {
    // we must synchronize on the proper object
    lock (this)
    {
      // see if we got a connection point or not
      if (m_ConnectionPoint == null) Init();

      // create the helper and add the connection
      DGrooveWindowListener2_SinkHelper pHelper = new DGrooveWindowListener2_SinkHelper();
      int dwCookie = 0;
      // Connects before storing the helper.
      this.m_ConnectionPoint.Advise(pHelper, out dwCookie); // <== do the actual connection here
      pHelper.m_dwCookie = dwCookie;
      pHelper.m_OnWindowMovedDelegate = Delegate;
      // Added only after a successful Advise.
      m_aEventSinkHelpers.Add(pHelper);
    }
  }

  /// <summary>
  /// Unadvise object of our custom event sink
  /// </summary>
  public void remove_OnWindowMoved(DGrooveWindowListener2_OnWindowMovedEventHandler Delegate)
  {
    // we must synchronize on the proper object
    lock (this)
    {
      // if our array is null, so is this object
      if (m_aEventSinkHelpers != null)
      {
        // cycle through the collection
        int count = m_aEventSinkHelpers.Count;
        // Unknown delegates leave the list untouched.
        int i = 0;
        for (; i < count; ++i)
        {
          // get the next one and see if the event is the one
          // we are trying to remove and unhook
          DGrooveWindowListener2_SinkHelper pHelper = (DGrooveWindowListener2_SinkHelper)m_aEventSinkHelpers[i];
          // Matches on the moved field only.
          if ((pHelper.m_OnWindowMovedDelegate != null) && (pHelper.m_OnWindowMovedDelegate.Equals(Delegate)))
          {
            // found it - remove from list
            m_aEventSinkHelpers.RemoveAt(i);

            // unadvise
            m_ConnectionPoint.Unadvise(pHelper.m_dwCookie);

            // Clean up the COM object if it's no longer needed
            if (count == 1)
            {
              // Releases the connection point after the final helper is removed.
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
  /// Constructor
  /// </summary>
  public DGrooveWindowListener2_EventProvider(Object pUnk)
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
    // Finalize has already run here, so the GC is told to skip it.
    System.GC.SuppressFinalize(this);
  }
}
}
