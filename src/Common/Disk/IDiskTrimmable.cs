using System;
using Android.Runtime;

namespace Com.Facebook.Common.Disk {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.disk']/interface[@name='DiskTrimmable']"
	[Register ("com/facebook/common/disk/DiskTrimmable", "", "Com.Facebook.Common.Disk.IDiskTrimmableInvoker")]
	public interface IDiskTrimmable : IJavaObject {
	}

}
