/*
 * Groups the enumerations shared across these classes inside one class that has no state and an
 * empty public constructor. Every member carries an explicit integer, and several sets mix
 * positive, zero and negative numbers or skip values. Code that converts between integers and
 * these enums therefore depends on the exact numbers, not on member order. In the shown code,
 * ComponentDefinitionTypes feeds IRMComponent, ProfileControlType and AttributeDataTypes feed
 * IRMField, and AttributeDataTypes also picks column weights in IRMResultList.
 */
namespace com.ibm.gre
{
    /// <summary>
    /// Constants for components, attributes, etc.
    /// </summary>
    public class IRMConstants
    {
	    public IRMConstants()
	    {
	    }

        // AsynchronousTaskTypes
	    public enum AsynchronousTaskType
	    {
		    /// <summary>
		    /// Values are not consecutive. 2, 4, 6 and 11 are absent and one member is negative.
		    /// Casting an arbitrary integer therefore can give a value with no named member, and C#
		    /// does not throw on such a cast.
		    /// </summary>
		    BULK_UPDATE								    =  1,
            GET_ELIGIBLE_FILE_PLAN_COMPONENTS		    = -1,
		    TRANSITION_FILE_PLAN_COMPONENTS 		    = 3,
		    FILE_PLAN_COMPONENT_DELETE				    = 5,
		    QUERY									    = 7,
            CONVERT_TO_XML                              = 8,
            CONVERT_TO_PDF                              = 9,
            PERMISSIONS_SYNCHRONIZATION                 = 10,
            FILE_PLAN_COMPONENT_UPDATE                  = 12,
            FILE_PLAN_COMPONENT_MOVE                    = 13,
            PARTITION_DELETE                            = 14,
            DESTROY_FILE_PLAN_COMPONENTS                = 15,
            FILE_PLAN_COMPONENT_UPDATE_FOR_SECURITY_CONSISTENCY = 16,
            SEND_EMAIL                                  = 17,
            PURGE_AUDIT_ENTRIES                         = 18,
            BULK_UPDATE_ALL                             = 19,
            QUERY_COUNT                                 = 20,
            BULK_UNSUSPEND                              = 21,
            QUERY_PDF                                   = 22,
            BULK_SUSPEND                                = 23,
            CHANGE_PERMISSIONS                          = 24,
            LIFE_CYCLE_CODE_PHASE_UPDATE                = 25,
            BULK_FILE_PLAN_COMPONENT_MOVE               = 26,
            CHANGE_PERMISSIONS_FROM_TO                  = 27
	    }

        // BatchResultStatusTypes
	    public enum BatchResultStatusTypes
	    {
		    /// <summary>
		    /// STARTED is 0 and every other status is negative, listed out of numeric order. A test
		    /// such as value &lt; 0 would put FAILED and COMPLETED in the same group.
		    /// </summary>
		    FAILED									    = -1,
		    RECEIVED 								    = -2,
		    CANCELED								    = -3,
		    STARTED									    =  0,
            SCHEDULED_TO_CANCEL                         = -4,
            COMPLETED_WITH_ERRORS                       = -5,
            COMPLETED_PENDING_USER_CONFIRMATION         = -6,
            COMPLETED_WITH_ERRORS_PENDING_USER_CONFIRMATION = -7,
            COMPLETED                                   = -8,
            CONVERTING_METADATA_TO_SCHEMA               = -9
        };

        public enum AttributeDataTypes
	    {
		    /// <summary>
		    /// IRMField falls back to STRING when a field gives no data type, and IRMResultList
		    /// maps each member to a column weight. 2 and 8 have no member, and VIRTUAL is -1.
		    /// </summary>
		    BOOLEAN								        =  1,
		    DATE										=  3,
		    DOUBLE									    =  4,
		    INTEGER									    =  5,
		    STRING									    =  6,
		    BINARY										=  7,
		    CLOB										=  9,
            DATETIME                                    = 10,
            VIRTUAL                                     = -1
        };

        // ConflictTypes
	    public enum ConflictTypes
	    {
		    ACTION_CONFLICT							   =  1,
		    ELIGIBLE_DATE_CONFLICT					   =  2,
            MORE_THEN_ONE_CONFLICT                     =  3
        };

        public enum ComponentDefinitionTypes
	    {
		    /// <summary>
		    /// FILE_PLAN_COMPONENT is the only member at or above zero. All others are negative and
		    /// listed alphabetically rather than by value, and -7, -11, -22 and -26 are unassigned.
		    /// IRMComponent uses FILE_PLAN_VIEW as the definition ID of view entries.
		    /// </summary>
		    ATTRIBUTE_DEFINITION							=  -2,
            AUDIT_CONFIGURATION							    = -39,
		    AUDIT_ENTRY										= -17,
            AUTO_CLASSIFY_RULE                              = -21,
            CHARGE_OUT                                      = -20,
            CHARGE_OUT_HISTORY                              = -25,
		    DEFAULT											=  -6,
            DERIVATIVE_SOURCE                               = -30,
            DISPOSAL_AUTHORITY								= -15,
            FILE_PLAN_COMPONENT								=   0,
		    FILE_PLAN_COMPONENT_DEFINITION							=  -1,
            FILE_PLAN_COMPONENT_NODE                        = -38,
		    FILE_PLAN_VIEW									= -13,
		    GROUP											=  -4,
		    HOST											= -12,
		    LIFE_CYCLE_CODE									= -10,
            LIFE_CYCLE_CODE_PHASE                           = -18,
            LIFE_CYCLE_PHASE								=  -9,
		    LOGIC_EXTENSION									=  -8,
            PROFILE                                         = -16,
		    RELATIONSHIP_DEFINITION									=  -5,
            REPORT_LAYOUT                                   = -23,
            RESERVATION                                     = -19,
            SAVED_QUERY                                     = -24,
            SECURITY_CLASSIFICATION							= -28,
            SECURITY_CLASSIFICATION_EVENT					= -33,
            SECURITY_CLASSIFICATION_EXEMPTION				= -32,
            SECURITY_CLASSIFICATION_GUIDE					= -36,
            SECURITY_CLASSIFICATION_GUIDE_ENTRY				= -37,
            SECURITY_CLASSIFICATION_INFO                    = -29,
            SECURITY_CLASSIFICATION_REASON					= -31,
            SECURITY_DESCRIPTOR                             = -34,
            SUPER_USER_GROUP                                = -35,
		    SUSPENSION										= -14,
		    USER											=  -3,
            VITAL_RECORD_IDENTIFIER							= -27
        };

        // FilePlanComponentTypes
	    public enum FilePlanComponentTypes
	    {
		    /// <summary>
		    /// Runs from 1 to 3 with no zero member, so a default-initialized variable of this type
		    /// holds a value with no name.
		    /// </summary>
		    COMPONENT						=  1,
		    RECORD							=  2,
		    PARTITION						=  3
        };

        //LineType
        public enum LineType
        {
            /// <summary>
            /// NONE is 0, so a default-initialized LineType is NONE. Line keeps its line type as a
            /// plain int that is not checked against these members.
            /// </summary>
            NONE               = 0,
            SCOPE              = 1,
            GT                 = 2,
            LT                 = 3,
            EQ                 = 4,
            GTEQ               = 5,
            LTEQ               = 6,
            LIKE               = 7,
            NOT_LIKE           = 8,
            IS_NULL            = 9,
            LB                 = 10,
            AND                = 11,
            OR                 = 12,
            NOT                = 13,
            RB                 = 14,
            HAS_CHILD          = 15,
            IS_CHILD_OF        = 16,
            HAS_PART           = 17,
            IS_PART_OF         = 18
        };

        // LogTypes
	    public enum LogTypes  {
		    TRANSITION_LOG                  =  1,
		    ERROR_LOG						=  2,
		    RESULT_LOG						=  3,
		    META_DATA_LOG					=  4
        };

        public enum ProfileControlType  {
		    /// <summary>
		    /// IRMField.ControlType returns SINGLELINE when a field has no ControlType attribute or
		    /// an empty one.
		    /// </summary>
		    SINGLELINE						=  1,
		    MULTILINE						=  2,
		    LINESEPERATOR					=  3,
		    BLANKLINE						=  4,
		    GROUPHEADER						=  5,
		    GROUPEND						=  6,
		    USERFIELD						=  7,
		    COMBOBOX						=  8,
		    DROPLIST						=  9,
		    MULTISELECT_LIST				=  10,
		    MULTI_VALUE						=  11
        };

        public enum QueryResultOptions  {
		    /// <summary>
		    /// NORMAL is 0 and is therefore the default value of a QueryResultOptions variable.
		    /// </summary>
		    NORMAL							=  0,
		    COUNT_ONLY 						=  1,
		    INCLUDE_COLUMNS					=  2
        };

        // QueryTypes
	    public enum QueryTypes
	    {
		    ADVANCED					=  1,
            LIFE_CYCLE                  =  2
        };

	    public enum TemplateOptions
	    {
		    /// <summary>
		    /// EXPAND_LISTS_AND_PROFILE_FIELDS is 3, the sum of EXPAND_LISTS and PROFILE_FIELDS,
		    /// while the member with 4 has a value of its own. The enum carries no Flags attribute.
		    /// </summary>
		    NONE										=  0,
		    EXPAND_LISTS								=  1,
            PROFILE_FIELDS                              =  2,
            EXPAND_LISTS_AND_PROFILE_FIELDS             =  3,
            EXPAND_LISTS_AND_PROFILE_FIELDS_NO_FLS      =  4
        };
        
        // DualNamingOptions
        public enum DualNamingOptions
        {
            BY_NAME                    = 1,
            BY_CODE                    = 2
        };
    }
}
