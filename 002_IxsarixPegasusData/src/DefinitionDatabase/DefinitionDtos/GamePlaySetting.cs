using System;
using System.Runtime.Serialization;
using IHaveName = Ixsarix.Pegasus.Data.DefinitionDatabase.Contracts.IHaveName;
using IxsarixDefinitionBase = Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos.IxsarixDefinitionBase;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos
{
    /// <summary>
    /// Represents a game play settings of the <see cref="IxsarixDefinitionFile.GamePlayDb" /> definition file.
    /// </summary>
    [Serializable]
    [DataContract]
    public class GamePlaySetting : IxsarixDefinitionBase, IHaveName
    {
        /// <summary>
        /// Each record pairs one setting name with one float value.
        /// </summary>
        private string _name;
        private float _value;

        /// <summary>
        /// The internal game play setting name of the game play setting. (some are PRS specific, some not!)
        /// Examples:
        /// PLAYER_STANDENERGYRATE
        /// PLAYER_WALKENERGYRATE
        /// PLAYER_RUNENERGYRATE
        /// PLAYER_RUNSPEEDBOOST
        /// PLAYER_COSTPERSECOND_OVER_CARRY_LIMIT
        /// PLAYER_STRENGTH_CARRY_FACTOR
        /// PLAYER_ABSORBTIONLIMIT
        /// PLAYER_REPROCESSTIME
        /// PLAYER_CRIMINAL_KILL
        /// PLAYER_CRIMINAL_KILL_ANSWER
        /// PRS_TIME_FACTOR
        /// UDP_NUMRETRANSMITS
        /// UDP_SILENCETIMEOUT
        /// FIREWALL_ORG_INITIALRESTRICTION_SECONDS
        /// FIREWALL_ORG_AFTERBREATHING_SECONDS
        /// FIREWALL_ORG_BREAK_TARGETS
        /// FIREWALL_ORG_BREAK_AMOUNT
        /// FIREWALL_ORG_BREAK_DURATION
        /// FIREWALL_ORG_EXTENSION_TARGETS
        /// FIREWALL_ORG_EXTENSION_AMOUNT
        /// FIREWALL_ORG_EXTENSION_DURATION
        /// FIREWALL_ORG_MOVEMENT_TARGETS
        /// FIREWALL_ORG_MOVEMENT_AMOUNT
        /// FIREWALL_ORG_MOVEMENT_DURATION
        /// FIREWALL_ORG_TRADE_TARGETS
        /// FIREWALL_ORG_TRADE_AMOUNT
        /// FIREWALL_ORG_TRADE_DURATION
        /// FIREWALL_ORG_SABOTAGE_TARGETS
        /// FIREWALL_ORG_SABOTAGE_AMOUNT
        /// FIREWALL_ORG_SABOTAGE_DURATION
        /// FIREWALL_ORG_TRANSPORT_DELIVERYBIKE_FASTDELIVERY_TARGETS
        /// FIREWALL_ORG_TRANSPORT_DELIVERYBIKE_FASTDELIVERY_AMOUNT
        /// FIREWALL_ORG_TRANSPORT_DELIVERYBIKE_FASTDELIVERY_DURATION
        /// MAX_WAYPOINTS_PER_TRANSPORT                         
        /// TRANSPORT_MAX_DURATION_HOURS
        /// PRS_LODDISTANCE_ALTERATION
        /// MAX_COMMON_TRANSFERGATE_ACTIVE_TIME
        /// TRANSFERGATE_DISTANCELOCK
        /// MAX_DISTANCE_FOR_GATEUSE
        /// COMMON_TRANSFERGATE_ON_OFF_TIME
        /// MAX_UNTRAPPED_TIME
        /// MAX_FREEZE_TIME_THROUGH_TRAP
        /// TRAPED_WHILE_MOVING_MAX_TIME
        /// MAX_TRAP_STRENGTH
        /// MAX_TRAP_PLAYER_SPEED
        /// BARRICADE_LIFE_BONUS
        /// FACTION_KILL_VALUE_RELATION
        /// SOULLIGHT_KILL_VALUE_RELATION
        /// HP_ENERGY_DAMAGE_RELATION
        /// ENERGY_REGEN_BONUS
        /// WEAPON_COMBO_DURATION
        /// CTRL_FX_MIN_ORG_AMOUNT
        /// CTRL_FX_MIN_ORG_COST
        /// COMMUNICATION_FIELD_CREATION_AMOUNT_MIN
        /// COMMUNICATION_FIELD_CREATION_COST
        /// COMMUNICATION_FIELD_INFLUENCE_AMOUNT
        /// COMMUNICATION_FIELD_DURATION
        /// SOULLIGHT_KILL_VALUE_RELATION
        /// SOULLIGHT_DAILY_PENALTY
        /// TRAPED_WHILE_MOVING_MAX_TIME
        /// SHUTDOWN_COUNTDOWN
        /// SENDTODB_COUNTDOWN
        /// ACCEPT_TIMEOUT
        /// PING_INTERVAL
        /// PING_MAXINTERVAL
        /// SERVERPERIOD
        /// SERVERPERIODFACTOR
        /// PHERMONE_DURATION_50
        /// PHERMONE_DURATION_80
        /// ITEM_RETURN_MECHANISM_AKTIV
        /// ITEM_RETURN_MECHANISM_MAX_SPAWN_RADIUS
        /// DROPPED_MONEY_PERSISTENCY_IN_MIN
        /// DROPPED_MONEY_PERSISTENCY_CRIMINALS_IN_MIN
        /// DROPPED_ITEM_PERSISTENCY_IN_MIN
        /// DROPPED_ITEM_PERSISTENCY_CRIMINALS_IN_MIN
        /// MAX_NUM_OF_CONTROLLERS_PER_ORG
        /// CONVOY_SPEED_FACTOR
        /// CONTROLLER_BASE_DAMAGE
        /// CONTROLLER_AUHABATION_DAMAGE
        /// AUTO_MSG_DURATION
        /// AUTO_MSG_COOL_DOWN
        /// RECALLED_CONVOY_MAX_DURATION
        /// ORG_ORG_SPEC_CONVOY_WAIT_MAX_DURATION
        /// WATER_DAMAGE_PERCENT
        /// SCORE_MAX_VALUE
        /// COPPERBOOST_TIME
        /// KEY_ATTACH_RANGE
        /// NO_ACCESS_OPERATE_MODE_TIMEOUT
        /// DYN_MSG_DURATION
        /// DYN_MSG_COOL_DOWN
        /// ANOUNCEMENT_DURATION
        /// DELIVERYBIKE_FASTDELIVERY_DURATION
        /// MAX_TRANSPORT_TARGET
        /// ADD_ON_IS_CLAIMED_DUE_CLAIM_TIME
        /// CLAIM_MAX_TIME
        /// SYNDICATE_COUNTERMEASURES_COMMANDER_RADIUS
        /// COMMUNICATION_UNKNOW_LANGUAGE_RATE
        /// EVENTMASTER_OUTSIDERULE_TIMER
        /// ORG_COM_INFRACTION_ZONES_GRACE_TIME
        /// PLAYER_EJECT_WEAPON_TIME
        /// TRANSFERGATE_MAX_WALK_SPEED
        /// TRANSFERGATE_MAX_TRANSPORT_SPEED
        /// TRANSFERGATE_MAX_SPEED_CORRECTION_FACTOR
        /// TRANSFERGATE_SPEED_CORRECTION_UPDATE_INTERVALL
        /// PLAYER_POWER_GENERATOR_DURATION
        /// DELIVERY_BIKE_TRANSPORT_MIN_SPEED
        /// DAMAGE_HITS_PER_CYCLE_LIMIT
        /// WEBCONTRACT_EXPIRE_SECONDS
        /// PLAYER_HEALTH_ALERTNESS_RELATION
        /// MIN_WALKING_SPEED
        /// MAX_WALKING_SPEED
        /// MIN_RUNNING_SPEED
        /// MAX_RUNNING_SPEED
        /// MIN_CLIMBING_SPEED
        /// MAX_CLIMBING_SPEED
        /// PLAYER_TURNING_SPEED_WALK
        /// PLAYER_TURNING_SPEED_RUN
        /// PLAYER_TURNING_SPEED_CLIMBING
        /// PLAYER_TURNING_SPEED_SLOW
        /// PLAYER_TURNING_SPEED_FAST
        /// PLAYER_CROUCH_SPEED
        /// MAX_INACTIVE_TIME
        /// PLAYER_COSTPERSECOND_UNDER_CARRY_LIMIT
        /// PLAYER_COSTPERSECOND_OVER_CARRY_LIMIT
        /// PLAYER_RUNENERGYRATE
        /// PLAYER_WALKENERGYRATE
        /// LEAN_WALK_SPEED
        /// UDP_NUMRETRANSMITS
        /// UDP_ADVANCED_TIMEOUT
        /// DEFAULT_PLAYER_START_EXP
        /// DEFAULT_PLAYER_START_LIFE
        /// DEFAULT_PLAYER_START_ENERGY
        /// DEFAULT_PLAYER_START_STRENGTH
        /// DEFAULT_PLAYER_START_AGILITY
        /// DEFAULT_PLAYER_START_ALERTNESS
        /// DEFAULT_PLAYER_START_ABSORBTION
        /// DEFAULT_PLAYER_START_INTELLIGENCE
        /// DEFAULT_PLAYER_START_HACKABILITY
        /// DEFAULT_PLAYER_START_REPAIRABILITY
        /// MAX_PLAYER_EXPLEVEL
        /// EVENTMASTERINFO_ACTOR_HIT_LOGTIME
        /// PLAYER_FROZEN_DAMAGE_REDUCTION
        /// MAX_MOVEMENT_MOD
        /// MIN_MOVEMENT_MOD
        /// BASE_INVENTORY
        /// MAX_INVENTORY
        /// MIN_HE_REPUTATION
        /// BARRIER_MASS
        /// CONNECTION_KICK_AFTERMATH
        /// CONNECTION_KICK_ANNOUNCEMENT
        /// CONNECTION_KICK_ANNOUNCEMENT_DURATION
        /// OPERATIONAL_AREA_KICK_ANNOUNCEMENT_DURATION
        /// POINTOFINTEREST_INFO_DISTANCE
        /// POINTOFINTEREST_KEYRING_DIPLAY_MAX_RADIUS
        /// PLAYER_ORG_IMMUNITY_TIME
        /// MAX_DISTANCE_FOR_GATEUSE_COMMON
        /// MAX_DISTANCE_FOR_GATEUSE_CITYTELE
        /// MAX_DISTANCE_FOR_GATEUSE_BARRIER
        /// MAX_DISTANCE_FOR_GATEUSE_DOOR
        /// MAX_DISTANCE_FOR_GATEUSE_PERSONALGATE
        /// MAX_DISTANCE_FOR_GATEUSE_NPC
        /// ORG_BANK_INTERESTRATE
        /// ORG_BANK_INTERESTRATE_DURATION
        /// </summary>
        [DataMember]
        public string Name
        {
            get { return _name; }
            // The name is free text and is not checked against the example list, so a misspelt
            // name is stored unchanged.
            set { _name = value; Notify(); }
        }

        /// <summary>
        /// The value of the <see cref="Name"/> game play setting.
        /// </summary>
        [DataMember]
        public float Value
        {
            get { return _value; }
            // Every setting value is a float, so integer settings such as counts are stored as
            // floats too.
            set { _value = value; Notify(); }
        }
    }
}
