/*
 * Copies a template position's identity, broadcast, validity dates, time slot and recurrence
 * selectors onto another instance, returning the target.
 */
using BroadcastBL.Model.Models.Positions;

namespace BroadcastBL.Model.ModelExtensions
{
    public static class BroadcastTemplatePositionExtensions
    {
        public static BroadcastTemplatePosition UpdateModel(this BroadcastTemplatePosition model, BroadcastTemplatePosition another_model)
        {
            model.Id = another_model.Id;
            model.Broadcast = another_model.Broadcast;
            model.StartDate = another_model.StartDate;
            model.EndDate = another_model.EndDate;
            model.TimeStart = another_model.TimeStart;
            model.Duration = another_model.Duration;

            // Each of these setters reapplies its range check and always raises a notification.
            // The month-mode flag behind IsMonthAndDateViewEnabled is not copied.
            model.WeekDay = another_model.WeekDay;
            model.Week = another_model.Week;
            model.MonthNum = another_model.MonthNum;
            model.MonthDay = another_model.MonthDay;
            return model;
        }
    }
}
