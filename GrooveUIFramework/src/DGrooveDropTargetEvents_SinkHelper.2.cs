/*
 * Receives drop-target event calls through the DGrooveDropTargetEvents interface and forwards each
 * one to a matching delegate field. Each event method checks its own delegate and, if it is set,
 * calls it with the same arguments; if it is unset, the call does nothing. By-reference arguments
 * are passed on as references, so any value a handler writes goes back to the caller. The fields
 * are public so the code that creates a helper can set the cookie and delegates after
 * construction, because the internal constructor starts everything at zero or null.
 */
namespace GrooveUIFramework
{

using System;
using System.Runtime.InteropServices;

[TypeLibType( TypeLibTypeFlags.FRestricted )]
[ClassInterface( ClassInterfaceType.None )]
public class DGrooveDropTargetEvents_SinkHelper : DGrooveDropTargetEvents
{
  /// <summary>
  /// Cookie for the connection this helper is attached to; it stays 0 until the creating code
  /// assigns it.
  /// </summary>
  public int m_dwCookie;
  /// <summary>
  /// There is one delegate per event, and a null field turns that event into a no-op.
  /// </summary>
  public DGrooveDropTargetEvents_OnDragEnterEventHandler m_OnDragEnterDelegate;
  public DGrooveDropTargetEvents_OnDragOverEventHandler m_OnDragOverDelegate;
  public DGrooveDropTargetEvents_OnDragLeaveEventHandler m_OnDragLeaveDelegate;
  public DGrooveDropTargetEvents_OnDropEventHandler m_OnDropDelegate;
  public DGrooveDropTargetEvents_OnDropFileBeginEventHandler m_OnDropFileBeginDelegate;
  public DGrooveDropTargetEvents_OnDropFileEventHandler m_OnDropFileDelegate;
  public DGrooveDropTargetEvents_OnDropFileContentsEventHandler m_OnDropFileContentsDelegate;
  public DGrooveDropTargetEvents_OnDropFileEndEventHandler m_OnDropFileEndDelegate;
#region DGrooveDropTargetEvents Members

  public void OnDragEnter(IGrooveDataObject a, UInt32 b, int c, int d, ref UInt32 e)
  {
    if (m_OnDragEnterDelegate != null)
    {
      // e is passed by reference, so the handler's write reaches whoever called OnDragEnter.
      m_OnDragEnterDelegate(a, b, c, d, ref e);
      return;
    }
  }

  public void OnDragOver(IGrooveDataObject a, UInt32 b, int c, int d, ref UInt32 e)
  {
    if (m_OnDragOverDelegate != null)
    {
      m_OnDragOverDelegate(a, b, c, d, ref e);
      return;
    }
  }

  public void OnDragLeave()
  {
    if (m_OnDragLeaveDelegate != null)
    {
      m_OnDragLeaveDelegate();
      return;
    }
  }

  public void OnDrop(IGrooveDataObject a, UInt32 b, int c, int d, ref UInt32 e)
  {
    if (m_OnDropDelegate != null)
    {
      m_OnDropDelegate(a, b, c, d, ref e);
      return;
    }
  }

  public void OnDropFileBegin()
  {
    if (m_OnDropFileBeginDelegate != null)
    {
      m_OnDropFileBeginDelegate();
      return;
    }
  }

  public void OnDropFile(string a, int b, int c)
  {
    if (m_OnDropFileDelegate != null)
    {
      m_OnDropFileDelegate(a, b, c);
      return;
    }
  }

  public void OnDropFileContents(ref byte a, int b)
  {
    if (m_OnDropFileContentsDelegate != null)
    {
      m_OnDropFileContentsDelegate(ref a, b);
      return;
    }
  }

  public void OnDropFileEnd()
  {
    if (m_OnDropFileEndDelegate != null)
    {
      m_OnDropFileEndDelegate();
      return;
    }
  }

#endregion

  /// <summary>
  /// Because this constructor is internal, only code in this assembly can create helpers, and every
  /// field starts cleared.
  /// </summary>
  internal DGrooveDropTargetEvents_SinkHelper()
  {
    m_dwCookie = 0;
    m_OnDragEnterDelegate = null;
    m_OnDragOverDelegate = null;
    m_OnDragLeaveDelegate = null;
    m_OnDropDelegate = null;
    m_OnDropFileBeginDelegate = null;
    m_OnDropFileDelegate = null;
    m_OnDropFileContentsDelegate = null;
    m_OnDropFileEndDelegate = null;
  }
}
}
