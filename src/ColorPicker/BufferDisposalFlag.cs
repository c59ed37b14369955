namespace ColorPicker
{
    /// <summary>
    /// The Imaging API supports inplace <see cref="PixelFormatID"/> conversion
    /// if an input image buffer is passed to the API method <see cref="IBitmapImage.LockBits"/>,
    /// but a different buffer is returned from the API.
    /// <para>The parameter buffDispFlag enumerates the possible freeing mechanisms
     /// that applications should use to remove the buffer.</para>
    /// <remarks>
    ///  note:
    /// <para>
    ///  <see cref="BufferDisposalFlag.BufferDisposalFlagNone"/>
    ///  <para>BufferDisposalFlagNone means the imaging API returned the same buffer as that
    ///  passed by the caller in the imageBuffer of BitmapData,
    ///  and therefore the caller should not free the buffer.</para></para>
    ///
    /// <para>
    /// <see cref="BufferDisposalFlag.BufferDisposalFlagGlobalFree"/>
    /// <para>BufferDisposalFlagGlobalFree means the buffer was allocated by the imaging API
    /// using LocalAlloc (its memory space is the application's) and the calling application
    /// must free the buffer with the LocalFree API function when it is finished accessing
    /// the bitmap data.</para></para>
    ///
    /// <para>
    /// <see cref="BufferDisposalFlag.BufferDisposalFlagCoTaskMemFree"/>
    /// <para>BufferDisposalFlagCoTaskMemFree means the buffer was allocated by the imaging API
    /// using LocalAlloc (its memory space is the application's) and the calling application
    /// must free the buffer with the CoTaskMemFree API function when it is finished accessing
    /// the bitmap data.</para></para>
    ///
    /// <para>
    /// <see cref="BufferDisposalFlag.BufferDisposalFlagUnmapView"/>
    /// <para>BufferDisposalFlagUnmapView means the buffer was mapped
    /// into the application's memory space from imaging API's memory space 
    /// using the MapViewOfFile API function.
    /// The caller is reponsible for unmapping the the shared buffer when finished accessing the bitmap
    /// data by calling the UnmapViewOfFile API function.</para></para>
    /// </remarks>
    /// </summary>
    public enum BufferDisposalFlag : int
    {
        /// <summary>
        /// Implicit values 0 to 3 follow declaration order. None means the buffer is the caller's
        /// own and must not be freed; each other value names its own release call, and the buffer
        /// must be freed only with that one. Moving a member changes which call a caller picks.
        /// </summary>
        BufferDisposalFlagNone = 0,
        BufferDisposalFlagGlobalFree,
        BufferDisposalFlagCoTaskMemFree,
        BufferDisposalFlagUnmapView
    }
}
