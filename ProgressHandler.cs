/// <summary>
/// Reports reading progress: the document's page count and the 0-based index of the page just read.
/// </summary>
internal delegate void ProgressHandler(int count, int index);
