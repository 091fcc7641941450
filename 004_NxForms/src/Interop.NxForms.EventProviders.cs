/*
 * Bridges COM connection-point events into .NET event providers for a set of screens and an
 * IBISTimer. Each provider casts the object it is given to IConnectionPointContainer in its
 * constructor, looks up one connection point by interface ID in Init, and releases it in Finalize,
 * which Dispose calls before suppressing finalization. Eleven providers implement empty event
 * interfaces and carry only this lookup-and-release path, with an interface ID built from a
 * 16-byte array. The timer provider adds one event. Its add accessor looks the connection point up
 * on first use and advises a new sink helper for each handler. Its remove accessor unadvises the
 * first matching helper and drops the connection point when none remain.
 */
namespace NxForms
{
	/// <summary>
	/// Provider for the empty __rptBookings_Event interface. It declares no event accessors, so the
	/// only members that act on its state are Init and Finalize, both private or called through
	/// Dispose.
	/// </summary>
	internal sealed class __rptBookings_EventProvider :   __rptBookings_Event , System.IDisposable {
		/// <summary>
		/// Set once by the constructor; Init asks it for the connection point.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Created empty by Init, right after the connection point is stored.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null until Init stores the lookup result; Finalize releases it only when it is set.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			// Guid(byte[]) needs exactly 16 bytes and reads the first three fields little-endian,
			// so the array order differs from the printed form of the same GUID.
			System.Guid iid = new System.Guid(new byte[] {  
				                 0x9F, 
				                 0x3D, 
				                 0x0D, 
				                 0x05, 
				                 0x2B, 
				                 0x3C, 
				                 0xA5, 
				                 0x42, 
				                 0x9D, 
				                 0x7E, 
				                 0x2D, 
				                 0xF0, 
				                 0x7B, 
				                 0x95, 
				                 0xA8, 
				                 0xAD } );
			
			
			// The iid goes by ref as the COM signature needs. The ComTypes wrapper turns a failing
			// result, such as no connection point for that ID, into an exception, so the
			// assignments below run only on success.
			m_ConnectionPointContainer.FindConnectionPoint(ref iid,
			                                               out pCP);
			// Copied after the call, so the field keeps its earlier value if the lookup throws.
			m_ConnectionPoint = pCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		
		public __rptBookings_EventProvider(object objectWithConnectionPoints)
		{
			// The cast throws InvalidCastException when the object lacks
			// IConnectionPointContainer. A null argument passes through as null, and nothing is
			// looked up until Init runs.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objectWithConnectionPoints;
		}
		
		/// <summary>
		/// Releases the connection point when Init found one, under this provider's lock; COM
		/// errors are swallowed.
		/// </summary>
		public void Finalize()
		{
			// Locking on the instance serializes concurrent Finalize and Dispose calls on one
			// provider. The lock is taken before the try, so the Exit in the finally always pairs
			// with a successful Enter.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					// ReleaseComObject lowers the runtime-callable wrapper's reference count. It
					// throws ArgumentException for an object that is not a COM object, and the
					// empty catch below absorbs that.
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			}
			catch (System.Exception)
			{
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		#region IDisposable Members
		
		public void Dispose()
		{
			// Runs the same release path as Finalize, then tells the garbage collector not to
			// finalize this object.
			Finalize();
			System.GC.SuppressFinalize(this);
		}
		#endregion
	}
	
	/// <summary>
	/// Same shape as __rptBookings_EventProvider: the constructor stores the container, Init looks
	/// up the connection point, and Finalize and Dispose release it.
	/// </summary>
	internal sealed class __PurchaseSummary_EventProvider :   __PurchaseSummary_Event , System.IDisposable {
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			// Interface ID of this provider's connection point. If the container exposes no
			// connection point for it, FindConnectionPoint throws.
			System.Guid iid = new System.Guid(new byte[] {  
				                 0x59, 
				                 0x8A, 
				                 0x3A, 
				                 0xFD, 
				                 0x3F, 
				                 0x5C, 
				                 0x11, 
				                 0x4C, 
				                 0xBB, 
				                 0x6D, 
				                 0x46, 
				                 0xEB, 
				                 0xA7, 
				                 0x9A, 
				                 0x0A, 
				                 0x85 } );
			
			
			m_ConnectionPointContainer.FindConnectionPoint(ref iid,
			                                               out pCP);
			m_ConnectionPoint = pCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		
		public __PurchaseSummary_EventProvider(object objectWithConnectionPoints)
		{
			// The container is cast once here; every later call goes through this typed reference.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objectWithConnectionPoints;
		}
		
		/// <summary>
		/// Releases the connection point when Init found one, under this provider's lock; COM
		/// errors are swallowed.
		/// </summary>
		public void Finalize()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			}
			catch (System.Exception)
			{
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		#region IDisposable Members
		
		public void Dispose()
		{
			// Dispose and Finalize share one path, so either call releases the connection point
			// once Init has set it.
			Finalize();
			System.GC.SuppressFinalize(this);
		}
		#endregion
	}
	
	/// <summary>
	/// Connection-point provider for __Booking_Event. It has no event accessors, so no sink helper
	/// is advised through its members.
	/// </summary>
	internal sealed class __Booking_EventProvider :   __Booking_Event , System.IDisposable {
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			// Rebuilt on each Init call; the ID is not cached in a field.
			System.Guid iid = new System.Guid(new byte[] {  
				                 0xA3, 
				                 0xF4, 
				                 0x57, 
				                 0x8B, 
				                 0xCE, 
				                 0xC7, 
				                 0xCB, 
				                 0x4C, 
				                 0xAF, 
				                 0x31, 
				                 0x7F, 
				                 0xE2, 
				                 0x31, 
				                 0xBC, 
				                 0xEC, 
				                 0xC3 } );
			
			
			m_ConnectionPointContainer.FindConnectionPoint(ref iid,
			                                               out pCP);
			// Stored only after FindConnectionPoint has returned without throwing.
			m_ConnectionPoint = pCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		
		public __Booking_EventProvider(object objectWithConnectionPoints)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objectWithConnectionPoints;
		}
		
		/// <summary>
		/// Releases the connection point when Init found one, under this provider's lock; COM
		/// errors are swallowed.
		/// </summary>
		public void Finalize()
		{
			// Same instance lock as the other providers' Finalize, held only for the release
			// below.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			}
			catch (System.Exception)
			{
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		#region IDisposable Members
		
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
		#endregion
	}
	
	/// <summary>
	/// Provider for __ItemSearch_Event. It follows the same flow as the providers above and differs
	/// only in its interface ID.
	/// </summary>
	internal sealed class __ItemSearch_EventProvider :   __ItemSearch_Event , System.IDisposable {
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			// Guid(byte[]) throws ArgumentException unless the array holds exactly 16 bytes.
			System.Guid iid = new System.Guid(new byte[] {  
				                 0xD9, 
				                 0x62, 
				                 0xF3, 
				                 0x22, 
				                 0xD5, 
				                 0xF1, 
				                 0x12, 
				                 0x4F, 
				                 0x91, 
				                 0x22, 
				                 0x36, 
				                 0x4B, 
				                 0x10, 
				                 0x5C, 
				                 0x56, 
				                 0x43 } );
			
			
			m_ConnectionPointContainer.FindConnectionPoint(ref iid,
			                                               out pCP);
			m_ConnectionPoint = pCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		
		public __ItemSearch_EventProvider(object objectWithConnectionPoints)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objectWithConnectionPoints;
		}
		
		/// <summary>
		/// Releases the connection point when Init found one, under this provider's lock; COM
		/// errors are swallowed.
		/// </summary>
		public void Finalize()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Nothing to release when the connection point was never looked up.
				if (m_ConnectionPoint != null)
				{
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			}
			catch (System.Exception)
			{
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		#region IDisposable Members
		
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
		#endregion
	}
	
	/// <summary>
	/// Provider for __ServiceAvail_Event. Like the others it implements IDisposable, so callers can
	/// release the connection point at a point they choose.
	/// </summary>
	internal sealed class __ServiceAvail_EventProvider :   __ServiceAvail_Event , System.IDisposable {
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			System.Guid iid = new System.Guid(new byte[] {  
				                 0x15, 
				                 0x8C, 
				                 0xC3, 
				                 0xE8, 
				                 0x6E, 
				                 0xB2, 
				                 0x25, 
				                 0x4F, 
				                 0x8D, 
				                 0xF6, 
				                 0xD5, 
				                 0x6C, 
				                 0x9D, 
				                 0x90, 
				                 0xB2, 
				                 0xED } );
			
			
			m_ConnectionPointContainer.FindConnectionPoint(ref iid,
			                                               out pCP);
			m_ConnectionPoint = pCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		
		public __ServiceAvail_EventProvider(object objectWithConnectionPoints)
		{
			// An object that lacks the COM interface fails here rather than later in Init.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objectWithConnectionPoints;
		}
		
		/// <summary>
		/// Releases the connection point when Init found one, under this provider's lock; COM
		/// errors are swallowed.
		/// </summary>
		public void Finalize()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			}
			catch (System.Exception)
			{
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		#region IDisposable Members
		
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
		#endregion
	}
	
	/// <summary>
	/// Provider for __FindTicket_Event, with the same constructor, Init, Finalize and Dispose
	/// sequence.
	/// </summary>
	internal sealed class __FindTicket_EventProvider :   __FindTicket_Event , System.IDisposable {
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			// Guid(byte[]) reads the first four bytes as one little-endian field, then two
			// two-byte little-endian fields, then the last eight bytes in the order given.
			System.Guid iid = new System.Guid(new byte[] {  
				                 0xF1, 
				                 0x0B, 
				                 0x1C, 
				                 0x00, 
				                 0x20, 
				                 0xBF, 
				                 0x9F, 
				                 0x45, 
				                 0xAA, 
				                 0xF9, 
				                 0x9F, 
				                 0x85, 
				                 0xFE, 
				                 0xE1, 
				                 0x8D, 
				                 0xCA } );
			
			
			m_ConnectionPointContainer.FindConnectionPoint(ref iid,
			                                               out pCP);
			m_ConnectionPoint = pCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		
		public __FindTicket_EventProvider(object objectWithConnectionPoints)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objectWithConnectionPoints;
		}
		
		/// <summary>
		/// Releases the connection point when Init found one, under this provider's lock; COM
		/// errors are swallowed.
		/// </summary>
		public void Finalize()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			}
			catch (System.Exception)
			{
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		#region IDisposable Members
		
		public void Dispose()
		{
			// SuppressFinalize is reached whenever Finalize returns, which it does even on COM
			// errors because they are caught.
			Finalize();
			System.GC.SuppressFinalize(this);
		}
		#endregion
	}
	
	/// <summary>
	/// Provider for __rptBookSettle_Event. Its fields follow the same null-until-Init rule as the
	/// other providers.
	/// </summary>
	internal sealed class __rptBookSettle_EventProvider :   __rptBookSettle_Event , System.IDisposable {
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			System.Guid iid = new System.Guid(new byte[] {  
				                 0x0F, 
				                 0xCE, 
				                 0xF2, 
				                 0x20, 
				                 0x70, 
				                 0xE0, 
				                 0x29, 
				                 0x46, 
				                 0xA4, 
				                 0x1E, 
				                 0xB7, 
				                 0x4B, 
				                 0xED, 
				                 0xD9, 
				                 0x77, 
				                 0x6A } );
			
			
			// Init has no catch, so any COM failure here reaches Init's caller.
			m_ConnectionPointContainer.FindConnectionPoint(ref iid,
			                                               out pCP);
			m_ConnectionPoint = pCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		
		public __rptBookSettle_EventProvider(object objectWithConnectionPoints)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objectWithConnectionPoints;
		}
		
		/// <summary>
		/// Releases the connection point when Init found one, under this provider's lock; COM
		/// errors are swallowed.
		/// </summary>
		public void Finalize()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					// Because of the empty catch, a failure during release is not reported to the
					// caller of Dispose.
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			}
			catch (System.Exception)
			{
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		#region IDisposable Members
		
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
		#endregion
	}
	
	/// <summary>
	/// Provider for __rptAudits_Event, with the same release path as the rest.
	/// </summary>
	internal sealed class __rptAudits_EventProvider :   __rptAudits_Event , System.IDisposable {
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			System.Guid iid = new System.Guid(new byte[] {  
				                 0x13, 
				                 0x04, 
				                 0x71, 
				                 0xE6, 
				                 0x55, 
				                 0x3C, 
				                 0x8E, 
				                 0x4F, 
				                 0xA5, 
				                 0x22, 
				                 0xEF, 
				                 0xD9, 
				                 0x45, 
				                 0x71, 
				                 0x08, 
				                 0xBC } );
			
			
			m_ConnectionPointContainer.FindConnectionPoint(ref iid,
			                                               out pCP);
			m_ConnectionPoint = pCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		
		public __rptAudits_EventProvider(object objectWithConnectionPoints)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objectWithConnectionPoints;
		}
		
		/// <summary>
		/// Releases the connection point when Init found one, under this provider's lock; COM
		/// errors are swallowed.
		/// </summary>
		public void Finalize()
		{
			// Monitor.Enter(this) locks on the provider object itself, so outside code that locks
			// the same instance also contends with Finalize.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			}
			catch (System.Exception)
			{
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		#region IDisposable Members
		
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
		#endregion
	}
	
	/// <summary>
	/// Provider for __Invoicing_Event. It differs from its siblings only in the interface ID below.
	/// </summary>
	internal sealed class __Invoicing_EventProvider :   __Invoicing_Event , System.IDisposable {
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			System.Guid iid = new System.Guid(new byte[] {  
				                 0x0F, 
				                 0xBA, 
				                 0x47, 
				                 0xDE, 
				                 0x82, 
				                 0x6B, 
				                 0x6A, 
				                 0x4C, 
				                 0xA2, 
				                 0xA4, 
				                 0xC5, 
				                 0xA7, 
				                 0x55, 
				                 0x4A, 
				                 0x10, 
				                 0x85 } );
			
			
			m_ConnectionPointContainer.FindConnectionPoint(ref iid,
			                                               out pCP);
			m_ConnectionPoint = pCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		
		public __Invoicing_EventProvider(object objectWithConnectionPoints)
		{
			// There is no null check. A null argument is stored and fails only when Init calls
			// FindConnectionPoint on it.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objectWithConnectionPoints;
		}
		
		/// <summary>
		/// Releases the connection point when Init found one, under this provider's lock; COM
		/// errors are swallowed.
		/// </summary>
		public void Finalize()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			}
			catch (System.Exception)
			{
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		#region IDisposable Members
		
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
		#endregion
	}
	
	/// <summary>
	/// Provider for __AvailExplorer_Event, with the same lookup-and-release sequence.
	/// </summary>
	internal sealed class __AvailExplorer_EventProvider :   __AvailExplorer_Event , System.IDisposable {
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			System.Guid iid = new System.Guid(new byte[] {  
				                 0x93, 
				                 0xED, 
				                 0x09, 
				                 0xAA, 
				                 0x87, 
				                 0xC7, 
				                 0x3C, 
				                 0x4E, 
				                 0xA6, 
				                 0x4F, 
				                 0xDA, 
				                 0x9B, 
				                 0x2F, 
				                 0x07, 
				                 0x21, 
				                 0x47 } );
			
			
			// The container and the connection point are both COM references, but Finalize
			// releases only the connection point.
			m_ConnectionPointContainer.FindConnectionPoint(ref iid,
			                                               out pCP);
			m_ConnectionPoint = pCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		
		public __AvailExplorer_EventProvider(object objectWithConnectionPoints)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objectWithConnectionPoints;
		}
		
		/// <summary>
		/// Releases the connection point when Init found one, under this provider's lock; COM
		/// errors are swallowed.
		/// </summary>
		public void Finalize()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			}
			catch (System.Exception)
			{
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		#region IDisposable Members
		
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
		#endregion
	}
	
	/// <summary>
	/// Last of the screen providers. __Costs_Event is empty, so callers can use only construction,
	/// Finalize and Dispose.
	/// </summary>
	internal sealed class __Costs_EventProvider :   __Costs_Event , System.IDisposable {
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			System.Guid iid = new System.Guid(new byte[] {  
				                 0xF5, 
				                 0x89, 
				                 0xD9, 
				                 0xD9, 
				                 0xC3, 
				                 0x90, 
				                 0x04, 
				                 0x43, 
				                 0x83, 
				                 0x18, 
				                 0x37, 
				                 0x43, 
				                 0x96, 
				                 0x4E, 
				                 0xD1, 
				                 0x7E } );
			
			
			m_ConnectionPointContainer.FindConnectionPoint(ref iid,
			                                               out pCP);
			m_ConnectionPoint = pCP;
			// The list is created only alongside a connection point that was found.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		
		public __Costs_EventProvider(object objectWithConnectionPoints)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objectWithConnectionPoints;
		}
		
		/// <summary>
		/// Releases the connection point when Init found one, under this provider's lock; COM
		/// errors are swallowed.
		/// </summary>
		public void Finalize()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			}
			catch (System.Exception)
			{
			}
			finally
			{
				// Exit runs even when ReleaseComObject throws, so the lock is free for later
				// calls.
				System.Threading.Monitor.Exit(this);
			}
		}
		
		#region IDisposable Members
		
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
		#endregion
	}
	
	/// <summary>
	/// Event interfaces of the screens above; those screens declare no events.
	/// </summary>
	public interface __rptBookings_Event {
	}
	
	/// <summary>
	/// Empty like the interface above; __PurchaseSummary_EventProvider implements it.
	/// </summary>
	public interface __PurchaseSummary_Event {
	}
	
	public interface __Booking_Event {
	}
	
	/// <summary>
	/// Empty; __ItemSearch_EventProvider implements it.
	/// </summary>
	public interface __ItemSearch_Event {
	}
	
	public interface __ServiceAvail_Event {
	}
	
	public interface __FindTicket_Event {
	}
	
	public interface __rptBookSettle_Event {
	}
	
	/// <summary>
	/// Empty; __rptAudits_EventProvider implements it.
	/// </summary>
	public interface __rptAudits_Event {
	}
	
	public interface __Invoicing_Event {
	}
	
	public interface __AvailExplorer_Event {
	}
	
	/// <summary>
	/// Empty; __Costs_EventProvider implements it.
	/// </summary>
	public interface __Costs_Event {
	}
	
	/// <summary>
	/// The IBISTimer's events as .NET events; the COM runtime creates the provider named here.
	/// </summary>
	[System.Runtime.InteropServices.ComEventInterface(typeof(__IBISTimer), typeof(__IBISTimer_EventProvider))]
	public interface __IBISTimer_Event {
		/// <summary>
		/// Its add and remove accessors are implemented by __IBISTimer_EventProvider below.
		/// </summary>
		event __IBISTimer_TimerEventHandler Timer;
	}
	
	/// <summary>
	/// Event provider for the IBISTimer. Each handler added gets its own sink helper, advised on
	/// the timer's connection point.
	/// </summary>
	internal sealed class __IBISTimer_EventProvider :   __IBISTimer_Event , System.IDisposable {
		/// <summary>
		/// Set by the constructor and never cleared. Each Init after the list has emptied queries
		/// it again.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one __IBISTimer_SinkHelper per added handler, in the order added. It is null
		/// before the first add and again once the last handler is removed.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Set and cleared together with the list. It is null before the first add and after the
		/// last remove.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		
		/// <summary>
		/// Looks up the connection point for __IBISTimer; a failed lookup throws and leaves both
		/// fields null.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			// Unlike the screen providers, the interface ID comes from the GUID of the __IBISTimer
			// type, not from a byte array.
			System.Guid iid = typeof(__IBISTimer).GUID;
			// Throws on failure, so an add that triggers this lookup fails without advising
			// anything.
			m_ConnectionPointContainer.FindConnectionPoint(ref iid,
			                                               out pCP);
			m_ConnectionPoint = pCP;
			// A new list on each Init, because remove sets the old one to null when the last
			// handler leaves.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		
		public __IBISTimer_EventProvider(object objectWithConnectionPoints)
		{
			// Only stores the container; the connection point is looked up on the first add.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objectWithConnectionPoints;
		}
		
		public event __IBISTimer_TimerEventHandler Timer
		{
			add
			{
				// Monitor is reentrant, so Init runs inside this same lock, and adds and removes
				// on one provider are serialized.
				System.Threading.Monitor.Enter(this);
				try
				{
					// Both fields are null on the first add and on the first add after the last
					// remove, so the connection point is looked up again.
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					// Each handler gets its own helper and its own Advise, even when the same
					// delegate is added twice. Adding A twice gives two helpers with two cookies.
					__IBISTimer_SinkHelper helper = new __IBISTimer_SinkHelper();
					int cookie = 0;
					// If Advise throws, the helper is never listed, and the exception leaves
					// through the finally, which releases the lock.
					m_ConnectionPoint.Advise(helper, out cookie);
					// Unadvise needs this cookie later; remove and Finalize both read it from the
					// helper.
					helper.m_dwCookie = cookie;
					// Stored on the helper so that remove can match it with Equals.
					helper.m_TimerDelegate = value;
					// Appended at the end, so remove, which scans from index 0, finds the oldest
					// entry of a duplicated delegate first.
					m_aEventSinkHelpers.Add(helper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					// Null when no handler was ever added or all have been removed; remove then
					// does nothing.
					if (m_aEventSinkHelpers == null)
					{
						return;
					}
					// Linear scan. A value that is not found, or null, leaves everything
					// unchanged, because Equals on a delegate returns false for null.
					for (int i = 0; i < m_aEventSinkHelpers.Count; i++)
					{
						__IBISTimer_SinkHelper helper = (__IBISTimer_SinkHelper)m_aEventSinkHelpers[i];
						// Delegate.Equals matches on target and method, so a separately built
						// delegate for the same method and target still matches. With A, B, A
						// listed, removing A drops index 0 and leaves B, A.
						if (helper.m_TimerDelegate != null && helper.m_TimerDelegate.Equals(value))
						{
							// Removing shifts later entries down; the break below ends the scan
							// before any shifted index is read.
							m_aEventSinkHelpers.RemoveAt(i);
							// Disconnects only this helper's sink, using its saved cookie; the
							// other helpers stay advised.
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// With the last handler gone, the connection point is dropped so that
							// the next add starts over with Init.
							if (m_aEventSinkHelpers.Count == 0)
							{
								// A connection point served by managed code is no COM object:
								// only a COM one is released.
								if (System.Runtime.InteropServices.Marshal.IsComObject(m_ConnectionPoint))
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								}
								// Both fields return to null together, the same state as before
								// the first add.
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Each call removes only the first matching helper, so a delegate
							// added twice needs two removes.
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		
		/// <summary>
		/// Unadvises every sink helper still listed and releases the connection point, under this
		/// provider's lock; COM errors are swallowed.
		/// </summary>
		public void Finalize()
		{
			// The same instance lock as the accessors, so Finalize cannot interleave with an add
			// or a remove.
			System.Threading.Monitor.Enter(this);
			try
			{
				// When the connection point is set the list is set too, so the loop below never
				// meets a null list.
				if (m_ConnectionPoint != null)
				{
					foreach (__IBISTimer_SinkHelper helper in m_aEventSinkHelpers)
					{
						// Unadvises in list order. If one call throws, the catch ends the method,
						// and the remaining unadvises and the release below do not run.
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
					// A connection point that is not a COM object makes this throw
					// ArgumentException, and the catch swallows it after the unadvises above have
					// run.
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			}
			catch (System.Exception)
			{
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		#region IDisposable Members
		
		public void Dispose()
		{
			// Same as the screen providers: release through Finalize, then suppress finalization.
			Finalize();
			System.GC.SuppressFinalize(this);
		}
		#endregion
	}
}
