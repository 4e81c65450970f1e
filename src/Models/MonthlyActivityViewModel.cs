namespace allalia.Models;

public class MonthlyActivityViewModel;
