/*
 * Empty view type that gives its panel a View component.
 */
using C89;

public class PopularizeView : View
{
}
