/// <summary>
/// A view that can refresh one indexed entry or redraw itself whole.
/// </summary>
public interface IViewUpdate
{
	void UpdateView(int index);

	void Redraw();
}
