// Stand-in for the maker's JalvoNix.Office library, which no registry serves. It holds only the
// types that the contracts name, and none of their members, since the contracts use none.

namespace JalvoNix.Office.Data
{
	public enum AttributeType
	{
	}

	public class AttributeMetadata
	{
	}
}

namespace JalvoNix.Office.Ribbon
{
	public interface IRibbonModel
	{
	}

	public interface IRibbonPresenter
	{
	}

	public interface IRibbonView
	{
	}

	public class RibbonButton
	{
	}

	public class RibbonToggleButton
	{
	}
}
