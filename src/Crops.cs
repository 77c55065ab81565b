/// <summary>
/// A crop of GlobalCtrl.dicCrops.
/// </summary>
public class Crops
{
}
