/*
 * Frees the form's native buffers and disposes its component container when the form is disposed.
 * Dispose(bool) picks a path: with disposing true it disposes components and then frees the native
 * pointers, otherwise it frees only the native pointers. Both paths call base.Dispose in a finally
 * block.
 */
using System.Windows.Forms;

namespace ValvoVio
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		#region "Release des éléments unmanagé"

		/// <summary>
		/// Each pointer field is set to null right after NativeMethods.delete, so the form keeps no
		/// address to freed memory; only mpTable and mpCEAExtensionTable_X are checked for null
		/// first.
		/// </summary>
		unsafe private void DeleteUnmanagedComponent()
		{
			if ( mpTable != null )
			{
				NativeMethods.delete(mpTable);
				mpTable = null;
			}

			NativeMethods.delete(mpEDIDStruct_X);
			mpEDIDStruct_X = null;
			NativeMethods.delete(mpIdManuName_c);
			mpIdManuName_c = null;
			NativeMethods.delete(mpIdProductCode_c);
			mpIdProductCode_c = null;
			NativeMethods.delete(mpSerialNumber);
			mpSerialNumber = null;
			NativeMethods.delete(mpManuTime_X);
			mpManuTime_X = null;
			NativeMethods.delete(mpVideoInput_X);
			mpVideoInput_X = null;
			NativeMethods.delete(mpGamma_f);
			mpGamma_f = null;
			NativeMethods.delete(mpScreenSize_X);
			mpScreenSize_X = null;
			NativeMethods.delete(mpFeatureSupport_X);
			mpFeatureSupport_X = null;
			NativeMethods.delete(mpChromaPoint_X);
			mpChromaPoint_X = null;
			NativeMethods.delete(mpEstablTimings_X);
			mpEstablTimings_X = null;
			NativeMethods.delete(mpStandardTimings_X);
			mpStandardTimings_X = null;
			NativeMethods.delete(mpDetailedTiming_X);
			mpDetailedTiming_X = null;
			NativeMethods.delete(mpDisplayDescriptor_X);
			mpDisplayDescriptor_X = null;
			if ( mpCEAExtensionTable_X != null )
			{
				NativeMethods.delete(mpCEAExtensionTable_X);
				mpCEAExtensionTable_X = null;
			}
		}

		#endregion

		#region "Release des éléments managés"

		private void DisposeManagedAndUnmanaged()
		{
			if (components != null) 
			{
				components.Dispose();
			}
			// release du component unmanaged
			DeleteUnmanagedComponent();
		}

		private void DisposeUnmanaged()
		{
			// release du component unmanaged
			DeleteUnmanagedComponent();
		}

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When disposing is false, managed objects such as components must not be touched, so
			// only native memory is freed.
			if( disposing )
			{
				try
				{
					DisposeManagedAndUnmanaged();
				}
				finally
				{
					// Being in finally, base.Dispose still runs when freeing native memory throws.
					base.Dispose(true);
				}
			}
			else
			{
				try
				{
					DisposeUnmanaged();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}

		#endregion
	}
}
